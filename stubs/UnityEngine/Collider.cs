// Stand-in for UnityEngine.Collider (Unity engine): a physics shape; keeps its enabled and trigger
// flags (no physics solving).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        /// <summary>The world box around the shape; a bare collider is a point at its object.</summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
    }
}

// Stand-in for UnityEngine.MeshCollider (Unity engine): a collider shaped by a mesh; keeps its
// convex flag (no physics solving).
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
        public bool convex { get; set; }
    }
}

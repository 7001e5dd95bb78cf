// Stand-in for UnityEngine.RaycastHit (Unity engine): real arithmetic, no engine behind it.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }
}

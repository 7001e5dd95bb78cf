// Stand-in for UnityEngine.AI.NavMeshHit (Unity engine): the result of a navmesh query.
namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position;
        public Vector3 normal;
        public float distance;
        public bool hit;
    }
}

// Stand-in for UnityEngine.AI.NavMesh (Unity engine). No navmesh is baked here, so nothing lies in
// a path's way: Raycast reports no edge and puts the hit at the target.
namespace UnityEngine.AI
{
    public static class NavMesh
    {
        /// <summary>Called before the navmesh system updates.</summary>
        public delegate void OnNavMeshPreUpdate();
        public const int AllAreas = -1;

        /// <summary>True when the path from sourcePosition to targetPosition leaves the navmesh; hit is where.</summary>
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit();
            hit.position = targetPosition;
            hit.distance = Vector3.Distance(sourcePosition, targetPosition);
            hit.hit = false;
            return false;
        }

        /// <summary>The nearest navmesh point within maxDistance of sourcePosition: with no navmesh baked, the point itself.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            hit.position = sourcePosition;
            hit.distance = 0f;
            hit.hit = true;
            return true;
        }

        /// <summary>The path from sourcePosition to targetPosition: with no navmesh baked, the straight line.</summary>
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
            path.m_Status = NavMeshPathStatus.PathComplete;
            return true;
        }
    }
}

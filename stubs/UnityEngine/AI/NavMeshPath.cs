// Stand-in for UnityEngine.AI.NavMeshPath (Unity engine): the corners of a computed path. No navmesh
// is baked here, so a path is the straight line from start to end.
namespace UnityEngine.AI
{
    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        internal NavMeshPathStatus m_Status = NavMeshPathStatus.PathInvalid;

        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public NavMeshPathStatus status { get { return m_Status; } }

        public int GetCornersNonAlloc(Vector3[] results)
        {
            int n = Mathf.Min(results.Length, m_Corners.Length);
            for (int i = 0; i < n; i++) results[i] = m_Corners[i];
            return n;
        }

        public void ClearCorners()
        {
            m_Corners = new Vector3[0];
            m_Status = NavMeshPathStatus.PathInvalid;
        }
    }
}

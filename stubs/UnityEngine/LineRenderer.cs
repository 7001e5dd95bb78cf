// Stand-in for UnityEngine.LineRenderer (Unity engine): keeps its points and widths (nothing is
// drawn).
namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
        Vector3[] m_Points = new Vector3[0];
        public int positionCount { get { return m_Points.Length; } set { System.Array.Resize(ref m_Points, value); } }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;
        public void SetPosition(int index, Vector3 position) { m_Points[index] = position; }
        public Vector3 GetPosition(int index) { return m_Points[index]; }
        /// <summary>
        /// This replaces every point with a copy of the array, so positionCount becomes the array's
        /// length. Unity keeps positionCount as it is and copies only that many points.
        /// </summary>
        public void SetPositions(Vector3[] positions) { m_Points = (Vector3[])positions.Clone(); }
        public void SetVertexCount(int count) { positionCount = count; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
    }
}

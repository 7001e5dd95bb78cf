// Stand-in for UnityEngine.Rendering.SphericalHarmonicsL2 (Unity engine): ambient probe
// coefficients (3 colour channels x 9); kept as set.
namespace UnityEngine.Rendering
{
    public struct SphericalHarmonicsL2
    {
        float[] m_C;
        public float this[int rgb, int coefficient]
        {
            get { return m_C == null ? 0f : m_C[rgb * 9 + coefficient]; }
            set { if (m_C == null) m_C = new float[27]; m_C[rgb * 9 + coefficient] = value; }
        }
        public void Clear() { m_C = null; }
        public void AddAmbientLight(Color color)
        {
            this[0, 0] += color.r * 3.5449077f; this[1, 0] += color.g * 3.5449077f; this[2, 0] += color.b * 3.5449077f;
        }
    }
}

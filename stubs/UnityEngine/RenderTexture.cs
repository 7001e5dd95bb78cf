// Stand-in for UnityEngine.RenderTexture (Unity engine): a texture rendered into; a blank
// placeholder of the asked size. GetTemporary/ReleaseTemporary hand them out and take them back.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        /// <summary>
        /// The depth argument is dropped here; Unity keeps it as the depth property.
        /// </summary>
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }

        public RenderTextureFormat format { get; set; } = RenderTextureFormat.Default;
        public bool autoGenerateMips { get; set; } = true;
        public bool useMipMap { get; set; }

        bool m_Created;
        public bool IsCreated() { return m_Created; }
        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }

        public static RenderTexture active { get; set; }

        /// <summary>
        /// Each call builds a new texture; Unity reuses released ones from a pool.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }

        public RenderTexture(RenderTextureDescriptor desc) : this(desc.width, desc.height, desc.depthBufferBits, desc.colorFormat) { }
        public RenderBuffer colorBuffer { get { return new RenderBuffer(this); } }
        public RenderBuffer depthBuffer { get { return new RenderBuffer(this); } }
        public void DiscardContents() { }
        public static RenderTexture GetTemporary(RenderTextureDescriptor desc) { return new RenderTexture(desc); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite) { return new RenderTexture(width, height, depthBuffer, format, readWrite); }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            // Only clears active; nothing is pooled or freed, unlike Unity.
            if (temp != null && active == temp) active = null;
        }
    }
}

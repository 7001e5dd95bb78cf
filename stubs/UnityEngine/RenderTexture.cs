// Stand-in for UnityEngine.RenderTexture (Unity engine): a texture rendered into; a blank
// placeholder of the asked size. GetTemporary/ReleaseTemporary hand them out and take them back.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }

        public static RenderTexture active { get; set; }

        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null && active == temp) active = null;
        }
    }
}

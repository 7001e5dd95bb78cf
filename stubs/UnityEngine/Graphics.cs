// Stand-in for UnityEngine.Graphics (Unity engine): draws textures into render targets; nothing
// is drawn here, only the current target is kept.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }

        public static void SetRenderTarget(RenderTexture rt)
        {
            RenderTexture.active = rt;
        }
    }
}

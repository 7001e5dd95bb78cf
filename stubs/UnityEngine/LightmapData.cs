// Stand-in for UnityEngine.LightmapData (Unity engine): one lightmap's textures.
namespace UnityEngine
{
    public class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public Texture2D lightmapDir { get; set; }
        public Texture2D shadowMask { get; set; }
    }
}

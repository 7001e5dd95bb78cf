// Stand-in for UnityEngine.RenderTextureReadWrite (Unity engine).
namespace UnityEngine
{
    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }
}

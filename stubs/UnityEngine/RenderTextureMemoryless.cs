// Stand-in for UnityEngine.RenderTextureMemoryless (Unity engine).
namespace UnityEngine
{
    [System.Flags]
    public enum RenderTextureMemoryless { None = 0, Color = 1, Depth = 2, MSAA = 4 }
}

// Stand-in for UnityEngine.LightRenderMode (Unity engine).
namespace UnityEngine
{
    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
}

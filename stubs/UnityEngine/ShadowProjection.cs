// Stand-in for UnityEngine.ShadowProjection (Unity engine).
namespace UnityEngine
{
    public enum ShadowProjection { CloseFit, StableFit }
}

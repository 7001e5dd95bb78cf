// Stand-in for UnityEngine.ShadowResolution (Unity engine).
namespace UnityEngine
{
    public enum ShadowResolution { Low, Medium, High, VeryHigh }
}

// Stand-in for UnityEngine.ShadowQuality (Unity engine).
namespace UnityEngine
{
    public enum ShadowQuality { Disable, HardOnly, All }
}

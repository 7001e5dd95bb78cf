// Stand-in for UnityEngine.ShadowmaskMode (Unity engine).
namespace UnityEngine
{
    public enum ShadowmaskMode { Shadowmask, DistanceShadowmask }
}

// Stand-in for UnityEngine.Rendering.ShadowCastingMode (Unity engine): how a renderer casts shadows.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off,
        On,
        TwoSided,
        ShadowsOnly,
    }
}

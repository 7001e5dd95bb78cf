// Stand-in for UnityEngine.Rendering.PostProcessing.FastApproximateAntialiasing (post-processing
// stack): the FXAA settings of a layer.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class FastApproximateAntialiasing
    {
        public bool fastMode;
        public bool keepAlpha;
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.DepthOfField (post-processing stack): the
// depth-of-field settings of a profile, with the package's defaults.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class DepthOfField : PostProcessEffectSettings
    {
        public FloatParameter focusDistance = new FloatParameter { value = 10f };
        public FloatParameter aperture = new FloatParameter { value = 5.6f };
        public FloatParameter focalLength = new FloatParameter { value = 50f };
        public KernelSizeParameter kernelSize = new KernelSizeParameter { value = KernelSize.Medium };
    }
}

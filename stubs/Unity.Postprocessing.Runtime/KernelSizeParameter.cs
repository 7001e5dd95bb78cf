// Stand-in for UnityEngine.Rendering.PostProcessing.KernelSizeParameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class KernelSizeParameter : ParameterOverride<KernelSize>
    {
    }
}

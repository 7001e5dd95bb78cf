// Stand-in for UnityEngine.Rendering.PostProcessing.BoolParameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class BoolParameter : ParameterOverride<bool>
    {
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.FloatParameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class FloatParameter : ParameterOverride<float>
    {
    }
}

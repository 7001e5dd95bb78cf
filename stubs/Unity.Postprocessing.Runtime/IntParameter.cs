// Stand-in for UnityEngine.Rendering.PostProcessing.IntParameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class IntParameter : ParameterOverride<int>
    {
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.ColorParameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class ColorParameter : ParameterOverride<Color>
    {
    }
}

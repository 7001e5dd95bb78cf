// Stand-in for UnityEngine.Rendering.PostProcessing.Vector4Parameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class Vector4Parameter : ParameterOverride<Vector4>
    {
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.Vector2Parameter (post-processing stack).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class Vector2Parameter : ParameterOverride<Vector2>
    {
    }
}

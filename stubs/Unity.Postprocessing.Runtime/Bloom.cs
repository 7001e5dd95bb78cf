// Stand-in for UnityEngine.Rendering.PostProcessing.Bloom (post-processing stack): the bloom
// effect's settings, with the package's defaults.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class Bloom : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
        public FloatParameter threshold = new FloatParameter { value = 1f };
        public FloatParameter softKnee = new FloatParameter { value = 0.5f };
    }
}

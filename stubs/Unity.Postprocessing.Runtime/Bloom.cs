// Stand-in for UnityEngine.Rendering.PostProcessing.Bloom (post-processing stack, as the game's copy
// holds it): the settings of that effect in a profile; only its on/off state is used here.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class Bloom : PostProcessEffectSettings
    {
        // The tuning values the debug panel reads and sets (the package's defaults).
        public FloatParameter intensity = new FloatParameter { value = 0f };
        public FloatParameter threshold = new FloatParameter { value = 1f };
        public FloatParameter softKnee = new FloatParameter { value = 0.5f };
    }
}

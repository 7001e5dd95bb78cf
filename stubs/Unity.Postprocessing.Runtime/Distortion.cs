// Stand-in for UnityEngine.Rendering.PostProcessing.Distortion (post-processing stack, as the game's copy
// holds it): the settings of that effect in a profile; only its on/off state is used here.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class Distortion : PostProcessEffectSettings
    {
    }
}

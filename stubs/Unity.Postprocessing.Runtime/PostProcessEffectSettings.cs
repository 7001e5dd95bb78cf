// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings (post-processing
// stack): the settings asset of one effect in a profile.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessEffectSettings : ScriptableObject
    {
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings (post-processing
// stack): the base of every effect's settings in a profile; keeps its on/off state.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public class PostProcessEffectSettings : ScriptableObject
    {
        /// <summary>Whether the effect takes part in the volume blend.</summary>
        public bool active = true;
        /// <summary>Whether the effect is on in this profile.</summary>
        public BoolParameter enabled = new BoolParameter { overrideState = true, value = false };
    }
}

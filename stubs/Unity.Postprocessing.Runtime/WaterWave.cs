// Stand-in for UnityEngine.Rendering.PostProcessing.WaterWave (the game's own effect in its copy
// of the post-processing stack): a ring wave spreading over the screen; keeps its parameters.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class WaterWave : PostProcessEffectSettings
    {
        public FloatParameter distance = new FloatParameter();
        public FloatParameter time = new FloatParameter();
        public FloatParameter total = new FloatParameter();
        public FloatParameter waveWidth = new FloatParameter();
        public FloatParameter curWaveDis = new FloatParameter();
        public Vector4Parameter startPos = new Vector4Parameter();
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.SubpixelMorphologicalAntialiasing
// (post-processing stack): the SMAA settings of a layer.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class SubpixelMorphologicalAntialiasing
    {
        public enum Quality { Low, Medium, High }

        public Quality quality = Quality.High;
    }
}

// Stand-in for UnityEngine.Rendering.PostProcessing.PhotoFilter (the game's own effect in its copy
// of the post-processing stack): a named colour filter laid over the picture; keeps the name.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.Serializable]
    public sealed class PhotoFilter : PostProcessEffectSettings
    {
        public string filterName = "";

        public void SetFilterValue(string filter) { filterName = filter ?? ""; }
    }
}

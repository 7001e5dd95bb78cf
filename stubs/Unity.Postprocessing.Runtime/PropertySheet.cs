// Stand-in for UnityEngine.Rendering.PostProcessing.PropertySheet (post-processing stack): a
// material made from a shader, with the property values set for it.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PropertySheet
    {
        public MaterialPropertyBlock properties { get; private set; }
        public Material material { get; private set; }

        internal PropertySheet(Material material)
        {
            this.material = material;
            properties = new MaterialPropertyBlock();
        }
    }
}

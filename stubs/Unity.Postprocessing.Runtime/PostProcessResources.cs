// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessResources (post-processing stack):
// the asset listing the shaders and lookup textures the effects use.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessResources : ScriptableObject
    {
        [System.Serializable]
        public sealed class Shaders
        {
            public Shader subpixelMorphologicalAntialiasing;
        }

        [System.Serializable]
        public sealed class SMAALuts
        {
            public Texture2D area;
            public Texture2D search;
        }

        public Shaders shaders = new Shaders();
        public SMAALuts smaaLuts = new SMAALuts();
    }
}

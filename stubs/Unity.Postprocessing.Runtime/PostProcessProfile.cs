// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessProfile (post-processing stack):
// the asset holding the effect settings a volume applies.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessProfile : ScriptableObject
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();
    }
}

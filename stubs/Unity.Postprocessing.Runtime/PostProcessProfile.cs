// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessProfile (post-processing stack):
// an asset holding a list of effect settings, at most one of each type.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessProfile : ScriptableObject
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        public T GetSetting<T>() where T : PostProcessEffectSettings
        {
            foreach (PostProcessEffectSettings s in settings)
                if (s is T) return (T)s;
            return null;
        }

        public T AddSettings<T>() where T : PostProcessEffectSettings
        {
            if (GetSetting<T>() != null)
                throw new System.InvalidOperationException("Effect already exists in the stack");
            T effect = ScriptableObject.CreateInstance<T>();
            effect.name = typeof(T).Name;
            settings.Add(effect);
            return effect;
        }
    }
}

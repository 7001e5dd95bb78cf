// Stand-in for UnityEngine.AnimatorOverrideController (Unity engine): a controller that plays its
// base controller's states with some clips replaced, keyed by the original clip's name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();

        public AnimatorOverrideController() { }

        public AnimatorOverrideController(RuntimeAnimatorController controller)
        {
            runtimeAnimatorController = controller;
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        /// <summary>The clip played in place of the clip named name; null when none is set.</summary>
        public AnimationClip this[string name]
        {
            get { AnimationClip clip; return name != null && m_Overrides.TryGetValue(name, out clip) ? clip : null; }
            set { if (name != null) m_Overrides[name] = value; }
        }
    }
}

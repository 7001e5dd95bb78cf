// Stand-in for UnityEngine.Animation (Unity engine): the legacy clip player; keeps its clips by
// name and which one is playing (nothing is animated).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Tracks only which clip counts as playing. Nothing animates or ends, so a played clip stays
    /// playing until it is stopped or removed, and queued clips never start, unlike Unity.
    /// </summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationClip> m_Clips = new Dictionary<string, AnimationClip>();
        string m_Playing;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool isPlaying { get { return m_Playing != null; } }
        public int GetClipCount() { return m_Clips.Count; }

        public void AddClip(AnimationClip clip, string newName) { m_Clips[newName] = clip; }
        public void RemoveClip(string clipName) { m_Clips.Remove(clipName); if (m_Playing == clipName) m_Playing = null; }
        public AnimationClip GetClip(string name) { AnimationClip c; return m_Clips.TryGetValue(name, out c) ? c : null; }
        public bool IsPlaying(string name) { return m_Playing == name; }

        public bool Play()
        {
            if (clip == null) return false;
            m_Playing = clip.name; return true;
        }

        public bool Play(string animation)
        {
            if (!m_Clips.ContainsKey(animation)) return false;
            m_Playing = animation; return true;
        }

        public void Stop() { m_Playing = null; m_Queued.Clear(); }
        public void Stop(string name) { if (m_Playing == name) m_Playing = null; }

        /// <summary>Plays animation after the clips already playing; at once when none plays.</summary>
        public void PlayQueued(string animation)
        {
            if (!m_Clips.ContainsKey(animation)) return;
            if (m_Playing == null) m_Playing = animation;
            else m_Queued.Enqueue(animation);
        }
        readonly Queue<string> m_Queued = new Queue<string>();
    }
}

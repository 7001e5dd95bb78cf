// Stand-in for UnityEngine.AudioSource (Unity engine): plays a clip on its object. Nothing is
// heard; it keeps the clip, volume, loop and play state the code sets and reads. A clip that does
// not loop stops playing once its length has passed (game time).
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool m_Playing;
        bool m_Paused;
        float m_StartTime;
        float m_PausedAt;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public float dopplerLevel { get; set; } = 1f;
        public AudioRolloffMode rolloffMode { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }

        public bool isPlaying
        {
            get
            {
                if (!m_Playing || m_Paused) return false;
                // The end time ignores pitch, whereas in Unity a pitch of 2 ends a clip in half
                // its length.
                if (!loop && clip != null && clip.length > 0f && Time.time - m_StartTime >= clip.length) m_Playing = false;
                return m_Playing;
            }
        }

        public float time
        {
            get
            {
                if (!m_Playing) return 0f;
                float t = (m_Paused ? m_PausedAt : Time.time) - m_StartTime;
                return clip != null && clip.length > 0f && loop ? t % clip.length : t;
            }
            set { m_StartTime = (m_Paused ? m_PausedAt : Time.time) - value; }
        }

        public void Play() { if (clip == null) return; m_Playing = true; m_Paused = false; m_StartTime = Time.time; }
        /// <summary>
        /// The delay is ignored and play starts at once, whereas Unity first waits that many
        /// samples at a 44.1 kHz reference rate.
        /// </summary>
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { Play(); m_StartTime += delay; }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_Playing = false; m_Paused = false; }
        public void Pause() { if (m_Playing && !m_Paused) { m_Paused = true; m_PausedAt = Time.time; } }
        public void UnPause() { if (m_Paused) { m_Paused = false; m_StartTime += Time.time - m_PausedAt; } }
    }
}

// Stand-in for JaltaVan.USSequencer (uSequencer runtime): plays the events found under it in the
// order of their FireTime as its running time advances each frame; an event is fired once its
// time is reached, processed while it lasts and stopped when the sequence stops.
using System.Collections.Generic;
using UnityEngine;

namespace JaltaVan
{
    public class USSequencer : MonoBehaviour
    {
        public delegate void PlaybackDelegate(USSequencer sequencer);
        public delegate void UpdateDelegate(USSequencer sequencer, float newRunningTime);

        public PlaybackDelegate PlaybackStarted = delegate { };
        public PlaybackDelegate PlaybackStopped = delegate { };
        public PlaybackDelegate PlaybackPaused = delegate { };
        public PlaybackDelegate PlaybackFinished = delegate { };
        public UpdateDelegate BeforeUpdate = delegate { };
        public UpdateDelegate AfterUpdate = delegate { };
        public PlaybackDelegate OnRunningTimeSet = delegate { };

        public int Version;
        /// <summary>Kept as set; this stand-in advances the sequence from Update.</summary>
        public bool UpdateOnFixedUpdate;
        public bool IsLopping { get; set; }
        public bool IsPingPonging { get; set; }
        public bool IsComplete { get; set; }

        public float Duration = 10f;
        public float PlaybackRate = 1f;

        private readonly List<USEventBase> m_Fired = new List<USEventBase>();

        private float m_RunningTime;
        public float RunningTime
        {
            get { return m_RunningTime; }
            set
            {
                m_RunningTime = value;
                OnRunningTimeSet(this);
            }
        }
        public bool IsPlaying { get; private set; }

        public void Play()
        {
            if (IsPlaying)
            {
                return;
            }
            IsPlaying = true;
            PlaybackStarted(this);
        }

        public void Pause()
        {
            IsPlaying = false;
            PlaybackPaused(this);
        }

        public void Stop()
        {
            for (int i = m_Fired.Count - 1; i >= 0; --i)
            {
                m_Fired[i].StopEvent();
            }
            m_Fired.Clear();
            IsPlaying = false;
            m_RunningTime = 0f;
            PlaybackStopped(this);
        }

        private void Update()
        {
            if (!IsPlaying)
            {
                return;
            }
            float newRunningTime = m_RunningTime + Time.deltaTime * PlaybackRate;
            BeforeUpdate(this, newRunningTime);
            m_RunningTime = newRunningTime;

            List<USEventBase> events = new List<USEventBase>(GetComponentsInChildren<USEventBase>());
            events.Sort((a, b) => a.FireTime.CompareTo(b.FireTime));
            for (int i = 0; i < events.Count; ++i)
            {
                USEventBase evt = events[i];
                if (evt.FireTime > RunningTime)
                {
                    break;
                }
                if (!m_Fired.Contains(evt))
                {
                    m_Fired.Add(evt);
                    evt.FireEvent();
                }
                if (RunningTime <= evt.FireTime + evt.Duration)
                {
                    evt.ProcessEvent(RunningTime - evt.FireTime);
                }
            }

            AfterUpdate(this, m_RunningTime);

            if (RunningTime >= Duration)
            {
                if (IsPingPonging)
                {
                    // Plays the sequence backwards from its end.
                    m_RunningTime = Duration;
                    PlaybackRate = -PlaybackRate;
                    return;
                }
                if (IsLopping)
                {
                    Stop();
                    Play();
                    return;
                }
                Stop();
                IsComplete = true;
                PlaybackFinished(this);
            }
            else if (IsPingPonging && RunningTime <= 0f && PlaybackRate < 0f)
            {
                m_RunningTime = 0f;
                PlaybackRate = -PlaybackRate;
            }
        }
    }
}

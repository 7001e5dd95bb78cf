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

        public PlaybackDelegate PlaybackStarted = delegate { };
        public PlaybackDelegate PlaybackFinished = delegate { };

        public float Duration = 10f;
        public float PlaybackRate = 1f;

        private readonly List<USEventBase> m_Fired = new List<USEventBase>();

        public float RunningTime { get; private set; }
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
        }

        public void Stop()
        {
            for (int i = m_Fired.Count - 1; i >= 0; --i)
            {
                m_Fired[i].StopEvent();
            }
            m_Fired.Clear();
            IsPlaying = false;
            RunningTime = 0f;
        }

        private void Update()
        {
            if (!IsPlaying)
            {
                return;
            }
            RunningTime += Time.deltaTime * PlaybackRate;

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

            if (RunningTime >= Duration)
            {
                Stop();
                PlaybackFinished(this);
            }
        }
    }
}

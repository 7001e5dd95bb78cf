// Stand-in for WellFired.USSequencer (uSequencer runtime): plays the events found under it in the
// order of their FireTime as its running time advances each frame; an event is fired once its
// time is reached, processed while it lasts and stopped when the sequence stops.
using System.Collections.Generic;
using UnityEngine;

namespace WellFired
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
            HasSequenceBeenStarted = true;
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
            HasSequenceBeenStarted = false;
            m_RunningTime = 0f;
            PlaybackStopped(this);
        }

        /// <summary>The rate (frames a second) sequences are updated at.</summary>
        public static float SequenceUpdateRate { get { return 60f; } }

        public float MinPlaybackRate { get { return -100f; } }
        public float MaxPlaybackRate { get { return 100f; } }

        /// <summary>True from the first Play until Stop.</summary>
        public bool HasSequenceBeenStarted { get; private set; }

        /// <summary>The objects the sequence drives: the affected object of each container.</summary>
        public List<Transform> ObservedObjects
        {
            get
            {
                List<Transform> list = new List<Transform>();
                foreach (USTimelineContainer c in TimelineContainers)
                    if (c.AffectedObject != null) list.Add(c.AffectedObject);
                return list;
            }
        }

        public int ObservedObjectCount { get { return ObservedObjects.Count; } }

        public USTimelineContainer[] TimelineContainers { get { return GetComponentsInChildren<USTimelineContainer>(); } }

        /// <summary>The containers ordered by name.</summary>
        public USTimelineContainer[] SortedTimelineContainers
        {
            get
            {
                USTimelineContainer[] containers = TimelineContainers;
                System.Array.Sort(containers, (a, b) => string.CompareOrdinal(a.name, b.name));
                return containers;
            }
        }

        public int TimelineContainerCount { get { return TimelineContainers.Length; } }

        public void TogglePlayback()
        {
            if (IsPlaying) Pause();
            else Play();
        }

        /// <summary>A new container under the sequence driving actor.</summary>
        public USTimelineContainer CreateNewTimelineContainer(Transform actor)
        {
            GameObject go = new GameObject("Timeline for " + (actor != null ? actor.name : "nothing"));
            go.transform.parent = transform;
            USTimelineContainer container = go.AddComponent<USTimelineContainer>();
            container.AffectedObject = actor;
            return container;
        }

        public bool HasTimelineContainerFor(Transform actor)
        {
            return GetTimelineContainerFor(actor) != null;
        }

        public USTimelineContainer GetTimelineContainerFor(Transform actor)
        {
            foreach (USTimelineContainer c in TimelineContainers)
                if (c.AffectedObject == actor) return c;
            return null;
        }

        public void DeleteTimelineContainer(USTimelineContainer container)
        {
            Object.DestroyImmediate(container.gameObject);
        }

        /// <summary>Deletes the container that drives actor, if any.</summary>
        public void RemoveObservedObject(Transform actor)
        {
            USTimelineContainer container = GetTimelineContainerFor(actor);
            if (container != null) DeleteTimelineContainer(container);
        }

        /// <summary>Moves the running time to timelinePoint, firing the events passed on the way.</summary>
        public void SkipTimelineTo(float timelinePoint)
        {
            UpdateSequencer((timelinePoint - m_RunningTime) / (PlaybackRate == 0f ? 1f : PlaybackRate));
        }

        public void SetPlaybackRate(float newRate)
        {
            PlaybackRate = Mathf.Clamp(newRate, MinPlaybackRate, MaxPlaybackRate);
        }

        public void SetPlaybackTime(float newTime)
        {
            RunningTime = newTime;
        }

        /// <summary>Forgets the events already fired, so they fire again.</summary>
        public void ResetCachedData()
        {
            m_Fired.Clear();
        }

        private void Update()
        {
            if (!IsPlaying)
            {
                return;
            }
            UpdateSequencer(Time.deltaTime);
        }

        /// <summary>Runs the sequence deltaTime further (scaled by PlaybackRate).</summary>
        public void UpdateSequencer(float deltaTime)
        {
            float newRunningTime = m_RunningTime + deltaTime * PlaybackRate;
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

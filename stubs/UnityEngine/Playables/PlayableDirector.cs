// Stand-in for UnityEngine.Playables.PlayableDirector (Unity engine): plays a timeline. On Play it
// builds a playable for every clip of the unmuted tracks (all paused at first, as in Unity); each
// frame it advances time, plays the clips whose span it enters, processes them and pauses the ones
// it leaves (it is a MonoBehaviour here so that the stand-in's frame loop updates it; in Unity it
// is a Behaviour the engine drives). At the end it stops: the clips get OnGraphStop, are destroyed and `stopped` is raised.
using System;
using System.Collections.Generic;
using UnityEngine.Timeline;

namespace UnityEngine.Playables
{
    public class PlayableDirector : MonoBehaviour
    {
        private struct ClipRun
        {
            public TrackAsset Track;
            public TimelineClip Clip;
            public Playable Playable;
        }

        private readonly Dictionary<Object, Object> m_Bindings = new Dictionary<Object, Object>();
        private readonly List<ClipRun> m_Runs = new List<ClipRun>();
        private PlayableGraph m_Graph;

        public PlayableAsset playableAsset { get; set; }
        public double time { get; set; }
        public PlayState state { get; private set; }
        public DirectorWrapMode extrapolationMode { get; set; }
        public double duration { get { return playableAsset != null ? playableAsset.duration : 0d; } }

        public event Action<PlayableDirector> played;
        public event Action<PlayableDirector> paused;
        public event Action<PlayableDirector> stopped;

        public void SetGenericBinding(Object key, Object value) { m_Bindings[key] = value; }

        public Object GetGenericBinding(Object key) { Object value; return key != null && m_Bindings.TryGetValue(key, out value) ? value : null; }

        public void Play()
        {
            if (state == PlayState.Playing) return;
            if (!m_Graph.IsValid()) BuildGraph();
            state = PlayState.Playing;
            if (played != null) played(this);
        }

        public void Pause()
        {
            if (state != PlayState.Playing) return;
            state = PlayState.Paused;
            if (paused != null) paused(this);
        }

        public void Resume() { Play(); }

        public void Stop()
        {
            bool wasBuilt = m_Graph.IsValid();
            foreach (ClipRun run in m_Runs)
            {
                if (run.Playable.Node.Playing) SetPlaying(run, false, 0f);
                run.Playable.Node.Behaviour.OnGraphStop(run.Playable);
            }
            m_Runs.Clear();
            if (wasBuilt) m_Graph.Destroy();
            m_Graph = new PlayableGraph();
            state = PlayState.Paused;
            time = 0d;
            if (wasBuilt && stopped != null) stopped(this);
        }

        private void BuildGraph()
        {
            m_Graph = PlayableGraph.Create();
            TimelineAsset timeline = playableAsset as TimelineAsset;
            if (timeline == null) return;
            foreach (TrackAsset track in timeline.GetOutputTracks())
            {
                if (track.muted) continue;
                List<TimelineClip> clips = new List<TimelineClip>(track.GetClips());
                track.CreateTrackMixer(m_Graph, gameObject, clips.Count);
                foreach (TimelineClip clip in clips)
                {
                    ClipRun run = new ClipRun();
                    run.Track = track;
                    run.Clip = clip;
                    run.Playable = clip.asset != null ? clip.asset.CreatePlayable(m_Graph, gameObject) : Playable.Null;
                    if (run.Playable.IsNull()) continue;
                    run.Playable.Node.Duration = clip.duration;
                    m_Runs.Add(run);
                    // Unity hands every behaviour a pause before the graph starts playing.
                    run.Playable.Node.Behaviour.OnBehaviourPause(run.Playable, new FrameData());
                }
            }
        }

        private static void SetPlaying(ClipRun run, bool playing, float deltaTime)
        {
            FrameData info = new FrameData();
            info.deltaTime = deltaTime;
            info.weight = 1f;
            run.Playable.Node.Playing = playing;
            if (playing) run.Playable.Node.Behaviour.OnBehaviourPlay(run.Playable, info);
            else run.Playable.Node.Behaviour.OnBehaviourPause(run.Playable, info);
        }

        private void Update()
        {
            if (state != PlayState.Playing) return;
            float deltaTime = Time.deltaTime;
            time += deltaTime;
            List<ClipRun> runs = new List<ClipRun>(m_Runs);
            runs.Sort((a, b) => a.Clip.start.CompareTo(b.Clip.start));
            foreach (ClipRun run in runs)
            {
                bool inside = time >= run.Clip.start && time < run.Clip.end;
                if (inside && !run.Playable.Node.Playing) SetPlaying(run, true, deltaTime);
                if (inside)
                {
                    FrameData info = new FrameData();
                    info.deltaTime = deltaTime;
                    info.weight = 1f;
                    run.Playable.Node.Time = time - run.Clip.start;
                    run.Playable.Node.Behaviour.PrepareFrame(run.Playable, info);
                    run.Playable.Node.Behaviour.ProcessFrame(run.Playable, info, GetGenericBinding(run.Track));
                }
                else if (run.Playable.Node.Playing) SetPlaying(run, false, deltaTime);
                if (state != PlayState.Playing) return;
            }
            if (time >= duration)
            {
                // Hold is handled as None in this stub: the director stops, its clips are torn
                // down and time returns to 0, whereas Unity under Hold keeps the graph playing at
                // its last frame.
                if (extrapolationMode == DirectorWrapMode.Loop) { time = 0d; return; }
                Stop();
            }
        }
    }
}

// Stand-in for UnityEngine.Timeline.TrackAsset (Unity engine): a track of a timeline holding clips
// and child tracks.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public abstract class TrackAsset : PlayableAsset
    {
        private readonly List<TimelineClip> m_Clips = new List<TimelineClip>();
        private readonly List<TrackAsset> m_Children = new List<TrackAsset>();

        public bool muted { get; set; }

        public IEnumerable<TimelineClip> GetClips() { return m_Clips; }

        public IEnumerable<TrackAsset> GetChildTracks() { return m_Children; }

        /// <summary>The group or track this track was made under; null for a root track.</summary>
        public TrackAsset parent { get; private set; }

        internal void AddChild(TrackAsset child) { child.parent = this; m_Children.Add(child); }

        public TimelineClip CreateClip(PlayableAsset asset, double start, double duration)
        {
            TimelineClip clip = new TimelineClip();
            clip.asset = asset;
            clip.start = start;
            clip.duration = duration;
            m_Clips.Add(clip);
            return clip;
        }

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) { return Playable.Null; }

        /// <summary>
        /// Gives Playable.Null whatever inputCount is; Unity's default instead makes a playable in
        /// the graph with inputCount inputs.
        /// </summary>
        public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) { return Playable.Null; }

        public virtual void GatherProperties(PlayableDirector director, IPropertyCollector driver) { }

        public override double duration
        {
            get { double end = 0d; foreach (TimelineClip clip in m_Clips) if (clip.end > end) end = clip.end; return end; }
        }
    }
}

// Stand-in for UnityEngine.Timeline.TimelineAsset (Unity engine): a timeline, the tracks a director
// plays.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class TimelineAsset : PlayableAsset
    {
        private readonly List<TrackAsset> m_Tracks = new List<TrackAsset>();

        public T CreateTrack<T>(TrackAsset parent, string name) where T : TrackAsset
        {
            T track = CreateInstance<T>();
            track.name = name;
            if (parent != null) parent.AddChild(track);
            m_Tracks.Add(track);
            return track;
        }

        public IEnumerable<TrackAsset> GetOutputTracks() { return m_Tracks; }

        /// <summary>The tracks made without a parent, in the order they were made.</summary>
        public IEnumerable<TrackAsset> GetRootTracks() { return m_Tracks.FindAll(t => t.parent == null); }

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) { return Playable.Null; }

        public override double duration
        {
            get { double end = 0d; foreach (TrackAsset track in m_Tracks) if (track.duration > end) end = track.duration; return end; }
        }
    }
}

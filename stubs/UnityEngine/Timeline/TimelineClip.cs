// Stand-in for UnityEngine.Timeline.TimelineClip (Unity engine): a span of a track that plays an
// asset from start for duration seconds.
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class TimelineClip
    {
        public double start;
        public double duration;
        public PlayableAsset asset;

        public double end { get { return start + duration; } }
    }
}

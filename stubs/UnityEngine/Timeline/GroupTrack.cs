// Stand-in for UnityEngine.Timeline.GroupTrack (Unity Timeline): a track that only holds child
// tracks.
namespace UnityEngine.Timeline
{
    public class GroupTrack : TrackAsset
    {
    }
}

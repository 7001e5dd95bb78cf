// Stand-in for UnityEngine.Timeline.ITimelineClipAsset (Unity engine): a clip asset that says what
// it supports.
namespace UnityEngine.Timeline
{
    public interface ITimelineClipAsset
    {
        ClipCaps clipCaps { get; }
    }
}

// Stand-in for UnityEngine.Timeline.ActivationTrack (Unity Timeline): a track that turns the
// GameObject bound to it on and off.
namespace UnityEngine.Timeline
{
    [TrackBindingType(typeof(GameObject))]
    public class ActivationTrack : TrackAsset
    {
    }
}

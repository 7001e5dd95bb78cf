// Stand-in for UnityEngine.Timeline.AnimationTrack (Unity Timeline): a track that drives the Animator
// bound to it.
namespace UnityEngine.Timeline
{
    [TrackBindingType(typeof(Animator))]
    public class AnimationTrack : TrackAsset
    {
    }
}

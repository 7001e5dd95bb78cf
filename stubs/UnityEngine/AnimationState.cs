// Stand-in for UnityEngine.AnimationState (Unity engine): the play state of one clip in an Animation.
namespace UnityEngine
{
    public class AnimationState : TrackedReference
    {
    }
}

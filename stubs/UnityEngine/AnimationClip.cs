// Stand-in for UnityEngine.AnimationClip (Unity engine): a motion asset; a named placeholder (no
// keyframes are played here).
namespace UnityEngine
{
    public class AnimationClip : Motion
    {
    }
}

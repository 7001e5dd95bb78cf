// Stand-in for UnityEngine.TrackedReference (Unity engine): base of engine objects held by reference (AnimationState).
namespace UnityEngine
{
    public class TrackedReference
    {
    }
}

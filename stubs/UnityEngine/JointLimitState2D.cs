// Stand-in for UnityEngine.JointLimitState2D (Unity engine): where a 2D joint stands against its limits.
namespace UnityEngine
{
    public enum JointLimitState2D
    {
        Inactive,
    }
}

// Stand-in for UnityEngine.JointAngleLimits2D (Unity engine): the angle limits of a 2D hinge joint.
namespace UnityEngine
{
    public struct JointAngleLimits2D
    {
    }
}

// Stand-in for UnityEngine.JointMotor2D (Unity engine): the motor settings of a 2D joint.
namespace UnityEngine
{
    public struct JointMotor2D
    {
    }
}

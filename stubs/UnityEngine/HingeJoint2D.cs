// Stand-in for UnityEngine.HingeJoint2D (Unity engine): keeps the settings the code sets; no physics
// solver runs, so the joint stands still (angle, speed and motor torque read zero, limits inactive).
namespace UnityEngine
{
    public class HingeJoint2D : AnchoredJoint2D
    {
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointAngleLimits2D limits { get; set; }
        public JointLimitState2D limitState { get { return JointLimitState2D.Inactive; } }
        public float referenceAngle { get; private set; }
        public float jointAngle { get { return 0f; } }
        public float jointSpeed { get { return 0f; } }

        public float GetMotorTorque(float timeStep) { return 0f; }
    }
}

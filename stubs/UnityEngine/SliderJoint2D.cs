// Stand-in for UnityEngine.SliderJoint2D (Unity engine): keeps the settings the code sets; no physics
// solver runs, so the joint stands still (translation, speed and motor force read zero, limits inactive).
namespace UnityEngine
{
    public class SliderJoint2D : AnchoredJoint2D
    {
        public bool autoConfigureAngle { get; set; }
        public float angle { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointTranslationLimits2D limits { get; set; }
        public JointLimitState2D limitState { get { return JointLimitState2D.Inactive; } }
        public float referenceAngle { get; private set; }
        public float jointTranslation { get { return 0f; } }
        public float jointSpeed { get { return 0f; } }

        public float GetMotorForce(float timeStep) { return 0f; }
    }
}

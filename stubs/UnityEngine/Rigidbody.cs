// Stand-in for UnityEngine.Rigidbody (Unity engine): a physics body; keeps its kinematic and
// gravity flags (no physics solving).
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
    }
}

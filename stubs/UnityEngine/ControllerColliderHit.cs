// Stand-in for UnityEngine.ControllerColliderHit (Unity engine): what a CharacterController hit message carries.
namespace UnityEngine
{
    public class ControllerColliderHit
    {
        public CharacterController controller { get; set; }
        public Collider collider { get; set; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 moveDirection { get; set; }
        public float moveLength { get; set; }
    }
}

// Stand-in for UnityEngine.Collision (Unity engine): what a collision message carries (no physics
// solving here, so only code creates one).
namespace UnityEngine
{
    public class Collision
    {
        public Collider collider { get; [StandIn.NoToLua] set; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Vector3 relativeVelocity { get; [StandIn.NoToLua] set; }
    }
}

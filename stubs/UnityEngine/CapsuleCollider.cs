// Stand-in for UnityEngine.CapsuleCollider (Unity engine): a capsule shape; keeps its size values.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }
}

// Stand-in for UnityEngine.CapsuleCollider (Unity engine): a capsule shape; keeps its size values.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        /// <summary>The axis the capsule lies along: 0 x, 1 y, 2 z.</summary>
        public int direction { get; set; } = 1;
    }
}

// Stand-in for UnityEngine.SphereCollider (Unity engine): a sphere-shaped collider; keeps its size values.
namespace UnityEngine
{
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }
}

// Stand-in for UnityEngine.CapsuleCollider (Unity engine): a capsule shape; keeps its size values.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
    }
}

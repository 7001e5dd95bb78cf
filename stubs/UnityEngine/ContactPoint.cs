// Stand-in for UnityEngine.ContactPoint (Unity engine): one contact of a collision.
namespace UnityEngine
{
    public struct ContactPoint
    {
    }
}

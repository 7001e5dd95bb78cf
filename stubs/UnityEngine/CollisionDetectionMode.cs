// Stand-in for UnityEngine.CollisionDetectionMode (Unity engine): how a body's collisions are detected.
namespace UnityEngine
{
    public enum CollisionDetectionMode
    {
        Discrete = 0,
        Continuous = 1,
        ContinuousDynamic = 2,
        ContinuousSpeculative = 3,
    }
}

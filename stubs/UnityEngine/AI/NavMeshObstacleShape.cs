// Stand-in for UnityEngine.AI.NavMeshObstacleShape (Unity engine): an obstacle's shape.
namespace UnityEngine.AI
{
    public enum NavMeshObstacleShape
    {
        Capsule = 0,
        Box = 1,
    }
}

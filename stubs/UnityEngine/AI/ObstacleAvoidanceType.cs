<<<<<<< HEAD
// Stand-in for UnityEngine.AI.ObstacleAvoidanceType (Unity engine): an agent's avoidance quality.
=======
// Stand-in for UnityEngine.AI.ObstacleAvoidanceType (Unity engine): how carefully an agent avoids others.
>>>>>>> part-presentation
namespace UnityEngine.AI
{
    public enum ObstacleAvoidanceType
    {
<<<<<<< HEAD
        NoObstacleAvoidance = 0,
        LowQualityObstacleAvoidance = 1,
        MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3,
        HighQualityObstacleAvoidance = 4,
=======
        NoObstacleAvoidance,
        LowQualityObstacleAvoidance,
        MedQualityObstacleAvoidance,
        GoodQualityObstacleAvoidance,
        HighQualityObstacleAvoidance,
>>>>>>> part-presentation
    }
}

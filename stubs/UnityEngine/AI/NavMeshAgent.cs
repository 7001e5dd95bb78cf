// Stand-in for UnityEngine.AI.NavMeshAgent (Unity engine): moves a GameObject along a path. No
// navmesh is baked here; the agent keeps the steering values the code sets.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
    }
}

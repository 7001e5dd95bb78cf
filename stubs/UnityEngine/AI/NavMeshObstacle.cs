// Stand-in for UnityEngine.AI.NavMeshObstacle (Unity engine): a component that blocks agents; it
// keeps the settings the code sets.
namespace UnityEngine.AI
{
    public class NavMeshObstacle : Behaviour
    {
        public NavMeshObstacleShape shape { get; set; } = NavMeshObstacleShape.Capsule;
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public bool carving { get; set; }
        public bool carveOnlyStationary { get; set; } = true;
        public float carvingTimeToStationary { get; set; } = 0.5f;
    }
}

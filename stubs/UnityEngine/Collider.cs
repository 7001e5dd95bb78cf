// Stand-in for UnityEngine.Collider (Unity engine): a physics shape; keeps its enabled and trigger
// flags (no physics solving).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }
}

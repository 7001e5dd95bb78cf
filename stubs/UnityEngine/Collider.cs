// Stand-in for UnityEngine.Collider (Unity engine): a physics shape; keeps its enabled/trigger flags (no physics solving).
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}

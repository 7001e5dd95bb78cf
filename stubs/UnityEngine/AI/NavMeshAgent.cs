// Stand-in for UnityEngine.AI.NavMeshAgent (Unity engine): moves a GameObject along a path; with no baked navmesh the path is the straight line to the destination.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
    }
}

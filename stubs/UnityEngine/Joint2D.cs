// Stand-in for UnityEngine.Joint2D (Unity engine): base of 2D joints; no physics runs here.
namespace UnityEngine
{
    public class Joint2D : Behaviour
    {
    }
}

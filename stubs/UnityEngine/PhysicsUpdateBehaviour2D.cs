// Stand-in for UnityEngine.PhysicsUpdateBehaviour2D (Unity engine): base of 2D components updated with physics.
namespace UnityEngine
{
    public class PhysicsUpdateBehaviour2D : Behaviour
    {
    }
}

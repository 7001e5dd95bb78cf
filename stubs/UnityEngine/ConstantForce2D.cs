// Stand-in for UnityEngine.ConstantForce2D (Unity engine): a constant force on a 2D body; no physics runs here.
namespace UnityEngine
{
    public class ConstantForce2D : PhysicsUpdateBehaviour2D
    {
    }
}

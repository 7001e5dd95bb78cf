// Stand-in for UnityEngine.Rigidbody2D (Unity engine): a 2D physics body; no physics runs here.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
    }
}

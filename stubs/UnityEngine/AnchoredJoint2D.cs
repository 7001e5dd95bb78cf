// Stand-in for UnityEngine.AnchoredJoint2D (Unity engine): base of 2D joints with anchors.
namespace UnityEngine
{
    public class AnchoredJoint2D : Joint2D
    {
    }
}

// Stand-in for BehaviorDesigner.Runtime.BehaviorTree (Behavior Designer): the component that runs a tree on a GameObject.
namespace BehaviorDesigner.Runtime
{
    public class BehaviorTree : Behavior
    {
    }
}

// Stand-in for BehaviorDesigner.Runtime.ExternalBehaviorTree (Behavior Designer): the tree asset the game loads.
namespace BehaviorDesigner.Runtime
{
    public class ExternalBehaviorTree : ExternalBehavior
    {
    }
}

// Stand-in for BehaviorDesigner.Runtime.Tasks.Decorator (Behavior Designer): a parent with one child.
namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Decorator : ParentTask
    {
        public override int MaxChildren() { return 1; }
    }
}

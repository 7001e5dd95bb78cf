// Stand-in for BehaviorDesigner.Runtime.Tasks.Composite (Behavior Designer): a parent that runs several children.
namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Composite : ParentTask
    {
        public AbortType abortType = AbortType.None;
        public AbortType AbortType { get { return abortType; } }
    }
}

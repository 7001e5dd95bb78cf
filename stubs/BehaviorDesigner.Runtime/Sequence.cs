// Stand-in for BehaviorDesigner.Runtime.Tasks.Sequence (Behavior Designer): runs children in order
// until one fails (AND).
namespace BehaviorDesigner.Runtime.Tasks
{
    public class Sequence : Composite
    {
        private int currentChildIndex = 0;
        private TaskStatus executionStatus = TaskStatus.Inactive;

        public override int CurrentChildIndex() { return currentChildIndex; }
        public override bool CanExecute() { return currentChildIndex < children.Count && executionStatus != TaskStatus.Failure; }
        public override void OnChildExecuted(TaskStatus childStatus)
        {
            currentChildIndex++;
            executionStatus = childStatus;
        }
        public override void OnConditionalAbort(int childIndex)
        {
            currentChildIndex = childIndex;
            executionStatus = TaskStatus.Inactive;
        }
        public override void OnEnd()
        {
            executionStatus = TaskStatus.Inactive;
            currentChildIndex = 0;
        }
    }
}

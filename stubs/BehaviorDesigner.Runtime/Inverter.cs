// Stand-in for BehaviorDesigner.Runtime.Tasks.Inverter (Behavior Designer): turns its child's success
// into failure and back.
namespace BehaviorDesigner.Runtime.Tasks
{
    public class Inverter : Decorator
    {
        private TaskStatus executionStatus = TaskStatus.Inactive;

        public override bool CanExecute() { return executionStatus == TaskStatus.Inactive || executionStatus == TaskStatus.Running; }
        public override void OnChildExecuted(TaskStatus childStatus) { executionStatus = childStatus; }
        public override TaskStatus Decorate(TaskStatus status)
        {
            if (status == TaskStatus.Success) return TaskStatus.Failure;
            if (status == TaskStatus.Failure) return TaskStatus.Success;
            return status;
        }
        public override void OnEnd() { executionStatus = TaskStatus.Inactive; }
    }
}

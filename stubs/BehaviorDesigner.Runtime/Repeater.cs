// Stand-in for BehaviorDesigner.Runtime.Tasks.Repeater (Behavior Designer): runs its child a number
// of times or forever (once per tick at most).
namespace BehaviorDesigner.Runtime.Tasks
{
    public class Repeater : Decorator
    {
        public SharedInt count = 1;
        public SharedBool repeatForever = false;
        public SharedBool endOnFailure = false;

        private int executionCount = 0;
        private TaskStatus executionStatus = TaskStatus.Inactive;

        public override bool CanExecute()
        {
            return (repeatForever.Value || executionCount < count.Value) && (!endOnFailure.Value || executionStatus != TaskStatus.Failure);
        }
        public override void OnChildExecuted(TaskStatus childStatus)
        {
            executionCount++;
            executionStatus = childStatus;
        }
        public override void OnEnd()
        {
            executionCount = 0;
            executionStatus = TaskStatus.Inactive;
        }
    }
}

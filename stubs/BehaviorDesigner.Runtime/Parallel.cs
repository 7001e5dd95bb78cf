// Stand-in for BehaviorDesigner.Runtime.Tasks.Parallel (Behavior Designer): runs all children in the
// same tick; fails as soon as one fails, succeeds when all have succeeded.
namespace BehaviorDesigner.Runtime.Tasks
{
    /// <summary>
    /// This stub keeps no child index and overrides neither CanExecute nor CurrentChildIndex, so it
    /// gets the base answers true and 0; Behavior Designer's Parallel counts started children and
    /// stops at their count.
    /// </summary>
    public class Parallel : Composite
    {
        private TaskStatus[] executionStatus;

        public override bool CanRunParallelChildren() { return true; }
        public override void OnAwake() { executionStatus = new TaskStatus[children.Count]; }
        public override void OnChildStarted(int childIndex) { executionStatus[childIndex] = TaskStatus.Running; }
        public override void OnChildExecuted(int childIndex, TaskStatus childStatus) { executionStatus[childIndex] = childStatus; }
        public override TaskStatus OverrideStatus()
        {
            bool childrenComplete = true;
            for (int i = 0; i < executionStatus.Length; ++i)
            {
                if (executionStatus[i] == TaskStatus.Running)
                {
                    childrenComplete = false;
                }
                else if (executionStatus[i] == TaskStatus.Failure)
                {
                    return TaskStatus.Failure;
                }
            }
            return childrenComplete ? TaskStatus.Success : TaskStatus.Running;
        }
        public override void OnEnd()
        {
            for (int i = 0; i < executionStatus.Length; ++i)
            {
                executionStatus[i] = TaskStatus.Inactive;
            }
        }
    }
}

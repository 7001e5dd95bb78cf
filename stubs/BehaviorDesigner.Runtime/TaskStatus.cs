// Stand-in for BehaviorDesigner.Runtime.Tasks.TaskStatus (Behavior Designer): a task's result.
// This build of the runtime also names the two end states in capitals (SUCCESS, FAILURE).
namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus
    {
        Inactive = 0,
        Failure = 1,
        Success = 2,
        Running = 3,
        FAILURE = Failure,
        SUCCESS = Success,
    }
}

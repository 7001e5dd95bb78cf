// Stand-in for BehaviorDesigner.Runtime.Tasks.Conditional (Behavior Designer): a leaf task that tests something.
namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Conditional : Task
    {
    }
}

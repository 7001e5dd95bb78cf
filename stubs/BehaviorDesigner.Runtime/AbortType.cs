// Stand-in for BehaviorDesigner.Runtime.Tasks.AbortType (Behavior Designer): conditional abort kinds of a composite.
namespace BehaviorDesigner.Runtime.Tasks
{
    public enum AbortType { None, Self, LowerPriority, Both }
}

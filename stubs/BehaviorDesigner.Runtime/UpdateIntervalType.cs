// Stand-in for BehaviorDesigner.Runtime.UpdateIntervalType (Behavior Designer): how often the manager ticks.
namespace BehaviorDesigner.Runtime
{
    public enum UpdateIntervalType { EveryFrame, SpecifySeconds, Manual }
}

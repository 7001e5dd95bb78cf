// Stand-in for BehaviorDesigner.Runtime.Tasks.TooltipAttribute (Behavior Designer): editor tooltip of a task field.
using System;

namespace BehaviorDesigner.Runtime.Tasks
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class TooltipAttribute : Attribute
    {
        public readonly string Tooltip;
        public TooltipAttribute(string tooltip) { Tooltip = tooltip; }
    }
}

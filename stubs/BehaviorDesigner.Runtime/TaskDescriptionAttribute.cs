// Stand-in for BehaviorDesigner.Runtime.Tasks.TaskDescriptionAttribute (Behavior Designer): editor text of a task.
using System;

namespace BehaviorDesigner.Runtime.Tasks
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TaskDescriptionAttribute : Attribute
    {
        public readonly string Description;
        public TaskDescriptionAttribute(string description) { Description = description; }
    }
}

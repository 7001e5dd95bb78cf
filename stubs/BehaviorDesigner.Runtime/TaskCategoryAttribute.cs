// Stand-in for BehaviorDesigner.Runtime.Tasks.TaskCategoryAttribute (Behavior Designer): editor grouping of a task.
using System;

namespace BehaviorDesigner.Runtime.Tasks
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TaskCategoryAttribute : Attribute
    {
        public readonly string Category;
        public TaskCategoryAttribute(string category) { Category = category; }
    }
}

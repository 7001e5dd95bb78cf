// Stand-in for BehaviorDesigner.Runtime.Tasks.RequiredFieldAttribute (Behavior Designer): marks a field the editor requires.
using System;

namespace BehaviorDesigner.Runtime.Tasks
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RequiredFieldAttribute : Attribute { }
}

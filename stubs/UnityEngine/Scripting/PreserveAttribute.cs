// Stand-in for UnityEngine.Scripting.PreserveAttribute (Unity engine): keeps a member from being
// stripped by the engine's linker (plain metadata here).
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}

// Stand-in for BehaviorDesigner.Runtime.SharedString (Behavior Designer): a shared string.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedString : SharedVariable<string>
    {
        public static implicit operator SharedString(string value) { return new SharedString { mValue = value }; }
    }
}

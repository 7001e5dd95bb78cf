// Stand-in for BehaviorDesigner.Runtime.SharedBool (Behavior Designer): a shared bool.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedBool : SharedVariable<bool>
    {
        public static implicit operator SharedBool(bool value) { return new SharedBool { mValue = value }; }
    }
}

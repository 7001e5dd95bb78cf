// Stand-in for BehaviorDesigner.Runtime.SharedInt (Behavior Designer): a shared int.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedInt : SharedVariable<int>
    {
        public static implicit operator SharedInt(int value) { return new SharedInt { mValue = value }; }
    }
}

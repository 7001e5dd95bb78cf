// Stand-in for BehaviorDesigner.Runtime.SharedVector2 (Behavior Designer): a shared Vector2.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedVector2 : SharedVariable<Vector2>
    {
        public static implicit operator SharedVector2(Vector2 value) { return new SharedVector2 { mValue = value }; }
    }
}

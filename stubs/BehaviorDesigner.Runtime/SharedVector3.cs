// Stand-in for BehaviorDesigner.Runtime.SharedVector3 (Behavior Designer): a shared Vector3.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedVector3 : SharedVariable<Vector3>
    {
        public static implicit operator SharedVector3(Vector3 value) { return new SharedVector3 { mValue = value }; }
    }
}

// Stand-in for BehaviorDesigner.Runtime.SharedFloat (Behavior Designer): a shared float.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedFloat : SharedVariable<float>
    {
        public static implicit operator SharedFloat(float value) { return new SharedFloat { mValue = value }; }
    }
}

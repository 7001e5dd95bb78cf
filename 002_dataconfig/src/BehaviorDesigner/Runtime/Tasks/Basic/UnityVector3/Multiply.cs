/*
 * Behavior tree action that scales a shared vector by a float, stores the product and succeeds on
 * every update.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Multiply the Vector3 by a float.")]
    public class Multiply : Action
    {
        [Tooltip("The Vector3 to multiply of")]
        public SharedVector3 vector3Variable;
        [Tooltip("The value to multiply the Vector3 of")]
        public SharedFloat multiplyBy;
        [Tooltip("The multiplication resut")]
        [RequiredField]
        public SharedVector3 storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // Each component is multiplied: (1,2,3) times 2 gives (2,4,6); a negative factor
            // reverses direction and 0 yields the zero vector.
            storeResult.Value = vector3Variable.Value * multiplyBy.Value;
            return TaskStatus.SUCCESS;
        }

        public override void OnReset()
        {
            vector3Variable = storeResult = Vector3.zero;
            multiplyBy = 0;
        }
    }
}

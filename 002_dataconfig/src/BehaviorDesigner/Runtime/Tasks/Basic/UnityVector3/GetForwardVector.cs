/*
 * Behavior tree action that writes the constant world forward vector (0,0,1) into the result
 * variable on each update and always succeeds; reset sets it back to zero.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Stores the forward vector value.")]
    public class GetForwardVector : Action
    {
        [Tooltip("The stored result")]
        [RequiredField]
        public SharedVector3 storeResult;
        
        public override TaskStatus OnUpdate()
        {
            storeResult.Value = Vector3.forward;
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            storeResult = Vector3.zero;
        }
    }
}

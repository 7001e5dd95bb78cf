/*
 * Behavior tree action that, on each update, writes the input vector into the result variable,
 * shortened where needed so its length does not exceed the max length, and then succeeds.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Clamps the magnitude of the Vector3.")]
    public class ClampMagnitude : Action
    {
        [Tooltip("The Vector3 to clamp the magnitude of")]
        public SharedVector3 vector3Variable;
        [Tooltip("The max length of the magnitude")]
        public SharedFloat maxLength;
        [Tooltip("The clamp magnitude resut")]
        [RequiredField]
        public SharedVector3 storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // Direction is kept and only length changes: (3,4,0) with max 2 gives (1.2,1.6,0),
            // while (1,0,0) with max 2 comes back unchanged.
            storeResult.Value = Vector3.ClampMagnitude(vector3Variable.Value, maxLength.Value);
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            vector3Variable = storeResult = Vector3.zero;
            maxLength = 0.0f;
        }
    }
}

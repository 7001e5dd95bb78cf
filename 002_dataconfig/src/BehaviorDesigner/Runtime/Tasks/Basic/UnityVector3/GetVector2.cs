/*
 * Behavior tree action that converts a shared Vector3 into a Vector2, stores it and succeeds on
 * every update.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Stores the Vector2 value of the Vector3.")]
    public class GetVector2 : Action
    {
        [Tooltip("The Vector3 to get the Vector2 value of")]
        public SharedVector3 vector3Variable;
        [Tooltip("The Vector2 value")]
        [RequiredField]
        public SharedVector2 storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // The conversion keeps x and y and drops z, so (1,2,3) becomes (1,2); a ground-plane
            // x/z pair is not what comes out.
            storeResult.Value = (Vector2)vector3Variable.Value;
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            vector3Variable = Vector3.zero;
            storeResult = Vector2.zero;
        }
    }
}

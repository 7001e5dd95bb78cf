/*
 * Behavior tree action that stores the unit-length version of a shared vector and succeeds on
 * every update.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Normalize the Vector3.")]
    public class Normalize : Action
    {
        [Tooltip("The Vector3 to normalize")]
        public SharedVector3 vector3Variable;
        [Tooltip("The normalized resut")]
        [RequiredField]
        public SharedVector3 storeResult;

        public override TaskStatus OnUpdate()
        {
            // Example: (3,0,4) becomes (0.6,0,0.8); Unity returns the zero vector when the input
            // is too short to normalize.
            storeResult.Value = Vector3.Normalize(vector3Variable.Value);
            return TaskStatus.SUCCESS;
        }

        public override void OnReset()
        {
            vector3Variable = storeResult = Vector3.zero;
        }
    }
}

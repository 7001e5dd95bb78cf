/*
 * Behavior tree action that stores the squared length of a shared vector into a float variable and
 * succeeds on every update; no square root is taken, unlike GetMagnitude.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Stores the square magnitude of the Vector3.")]
    public class GetSqrMagnitude : Action
    {
        [Tooltip("The Vector3 to get the square magnitude of")]
        public SharedVector3 vector3Variable;
        [Tooltip("The square magnitude of the vector")]
        [RequiredField]
        public SharedFloat storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // Example: (3,4,0) gives 25, not 5, so any threshold compared against this result must
            // be squared too.
            storeResult.Value = vector3Variable.Value.sqrMagnitude;
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            vector3Variable = Vector3.zero;
            storeResult = 0.0f;
        }
    }
}

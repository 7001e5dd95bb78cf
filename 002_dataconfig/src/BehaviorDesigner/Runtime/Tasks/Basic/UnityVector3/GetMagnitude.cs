/*
 * Behavior tree action that stores the Euclidean length of a shared vector into a float variable
 * and succeeds on every update.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Stores the magnitude of the Vector3.")]
    public class GetMagnitude : Action
    {
        [Tooltip("The Vector3 to get the magnitude of")]
        public SharedVector3 vector3Variable;
        [Tooltip("The magnitude of the vector")]
        [RequiredField]
        public SharedFloat storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // Takes a square root, unlike GetSqrMagnitude: (3,4,0) gives 5 and the zero vector
            // gives 0.
            storeResult.Value = vector3Variable.Value.magnitude;
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            vector3Variable = Vector3.zero;
            storeResult = 0.0f;
        }
    }
}

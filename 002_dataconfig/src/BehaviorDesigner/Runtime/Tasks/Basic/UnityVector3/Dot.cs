/*
 * Behavior tree action that stores the dot product of two shared vectors into a float variable and
 * succeeds on every update.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Stores the dot product of two Vector3 values.")]
    public class Dot : Action
    {
        [Tooltip("The left hand side of the dot product")]
        public SharedVector3 leftHandSide;
        [Tooltip("The right hand side of the dot product")]
        public SharedVector3 rightHandSide;
        [Tooltip("The dot product result")]
        [RequiredField]
        public SharedFloat storeResult;
        
        public override TaskStatus OnUpdate()
        {
            // Example: (1,2,3)·(4,5,6) = 4+10+18 = 32; for two non-zero vectors a result of 0
            // means they are perpendicular.
            storeResult.Value = Vector3.Dot(leftHandSide.Value, rightHandSide.Value);
            return TaskStatus.SUCCESS;
        }
        
        public override void OnReset()
        {
            leftHandSide = rightHandSide = Vector3.zero;
            storeResult = 0.0f;
        }
    }
}

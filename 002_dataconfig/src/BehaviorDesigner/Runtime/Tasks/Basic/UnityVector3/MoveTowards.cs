/*
 * Behavior tree action that computes one frame's step from the current position toward the target,
 * stores it and succeeds; the current position itself is left unchanged here.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3
{
    [TaskCategory("Basic/Vector3")]
    [TaskDescription("Move from the current position to the target position.")]
    public class MoveTowards : Action
    {
        [Tooltip("The current position")]
        public SharedVector3 currentPosition;
        [Tooltip("The target position")]
        public SharedVector3 targetPosition;
        [Tooltip("The movement speed")]
        public SharedFloat speed;
        [Tooltip("The move resut")]
        [RequiredField]
        public SharedVector3 storeResult;

        public override TaskStatus OnUpdate()
        {
            // The step is speed times frame time and never passes the target: from (0,0,0) toward
            // (10,0,0) at speed 5 with deltaTime 0.02 the result is (0.1,0,0).
            storeResult.Value = Vector3.MoveTowards(currentPosition.Value, targetPosition.Value, speed.Value * Time.deltaTime);
            return TaskStatus.SUCCESS;
        }

        public override void OnReset()
        {
            currentPosition = targetPosition = storeResult = Vector3.zero;
            speed = 0;
        }
    }
}

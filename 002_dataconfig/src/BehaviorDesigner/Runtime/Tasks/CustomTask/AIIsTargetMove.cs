/*
 * Reports whether the current target has moved away from a stored position. Success means moved or
 * unknown, and Failure means still within allowableError of lastTargetPosition. The resolved
 * target actor is cached by ID and looked up again only when TargetID changes or the cache is
 * empty. The cache is dropped when the behaviour completes.
 */
using System;
using BehaviorDesigner.Runtime;
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsTargetMove")]
    public class AIIsTargetMove : AIConditionalBase
    {
        public SharedVector3 lastTargetPosition;
        public float allowableError = 0.1f;
        /// <summary>
        /// ID and actor of the last resolved target, kept so repeated ticks skip the LevelActorMgr
        /// lookup.
        /// </summary>
        private ulong lastAcotrID = 0;
        private IActor lstTarget;
        public override TaskStatus OnUpdate()
        {
            ulong targetActorId = m_blackBoard.GetULong((uint)BBKeys.TargetID, 0);
            // No target, or a stored position of exactly zero (treated as unset), counts as moved.
            if(targetActorId == 0 || lastTargetPosition.Value.Equals(Vector3.zero))
                return TaskStatus.Success;
            IActor targetActor = this.lstTarget;
            // Reuses the cached actor only while the target ID is unchanged; a null cache forces
            // another lookup for the same ID.
            if (targetActorId != lastAcotrID || this.lstTarget == null)
            {
                lastAcotrID = targetActorId;
                targetActor = LevelActorMgr.Instance.GetActor(targetActorId);
                this.lstTarget = targetActor;
            }
            
            if(targetActor == null)
                return TaskStatus.Success;
            // With the default 0.1, a target 0.05 from the stored position fails and one 0.2 away
            // succeeds; the comparison uses full 3D distance.
            if (Vector3.Distance(lastTargetPosition.Value, targetActor.transForm.position) > allowableError)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        /// <summary>
        /// Clears the cached actor so a restarted tree does not start with an actor held from the
        /// previous run.
        /// </summary>
        public override void OnBehaviorComplete()
        {
            this.lstTarget = null;
            base.OnBehaviorComplete();
        }
    }
}

/*
 * Measures the distance from the owner's actor to the target whose ID is stored on the blackboard
 * under key 20u. It writes the result under BB_ValueSave, where the skill choosers read it for
 * their range checks. It fails when the target is missing or dead. Unless IsIgnoreRadius is set,
 * both actors' radii are subtracted, so the value is the gap between their edges.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("attack")]
    public class GetDistance : Action
    {
        public bool IsIgnoreRadius;
        public string BB_Player;
        public string BB_ValueSave;

        /// <summary>
        /// Cached once in OnAwake, so later changes to the owner's radius are not seen.
        /// </summary>
        private float m_selfRadius;

        private IActor m_self;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                m_selfRadius = m_self.GetActorData().Radius;
            }
        }
        public override TaskStatus OnUpdate()
        {
            ulong targetId = BB.GetULong(20u);
            IActor targetActor = LevelActorMgr.Instance.GetActor(targetId);
            if (targetActor == null || !targetActor.IsAlive())
            {
                return TaskStatus.Failure;
            }
            float fDistance = 0.0f;
            if (IsIgnoreRadius)
            {
                fDistance = Math.Abs(Vector3.Distance(m_self.transForm.position, targetActor.transForm.position));
            }
            else
            {
                // For example, centres 5 apart with radii 1 and 1.5 give a gap of 2.5.
                fDistance = Math.Abs(Vector3.Distance(m_self.transForm.position, targetActor.transForm.position)) - m_selfRadius - targetActor.GetActorData().Radius;
            }
            // Overlapping actors give a negative gap, which is replaced by 0.1. The stored value
            // is therefore never negative, and so never -1, which the choosers treat as no
            // distance.
            if (fDistance < 0)
            {
                fDistance = 0.1f;
            }
            BB.SetFloat(BB_ValueSave, fDistance);
            return TaskStatus.Success;
        }
    }
}

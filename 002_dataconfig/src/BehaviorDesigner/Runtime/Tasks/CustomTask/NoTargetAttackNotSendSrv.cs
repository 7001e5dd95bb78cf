/*
 * Same flow as NoTargetAttack, but the skill is cast through skillCtrl.CastActiveSkillNotSendSrv
 * with the flags true, false, false. Every update it casts the skill in skillIDVariable and
 * succeeds if the owner's actor exists. The actor and blackboard are fetched lazily from
 * BehaviorCacheMgr, and OnAwake clears both caches so they are looked up again.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 不存在目标的攻击, 根据skillID，释放技能
    /// </summary>
    [TaskCategory("CustomTask")]
    [TaskDescription("no target attack not send server")]
    public class NoTargetAttackNotSendSrv : Action
    {
        public SharedInt skillIDVariable;

        private IActor m_self;
        private BlackBoard m_blackBoard;

        /// <summary>
        /// Looks up the actor while the cache is null, so a failed lookup is retried on the next
        /// access.
        /// </summary>
        private IActor GetActorSelf
        {
            get
            {
                if (m_self == null)
                {
                    m_self = BehaviorCacheMgr.GetSelfActor(Owner);
                }
                return m_self;
            }
        }

        private BlackBoard GetBB
        {
            get
            {
                if (m_blackBoard == null)
                {
                    m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
                }
                return m_blackBoard;
            }
        }
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
            m_blackBoard = null;
        }

        /// <summary>
        /// When the caster is this actor and the hit ID resolves to an actor, it casts again and
        /// increments AICOUNT, which counts from 0 if absent.
        /// </summary>
        private void OnConllision(IActor caster, ulong hitID)
        {
            if ((caster == GetActorSelf) && (LevelActorMgr.Instance.GetActor(hitID) != null))
            {
                // m_self is set here, because GetActorSelf ran in the condition above.
                m_self.skillCtrl.CastActiveSkillNotSendSrv((uint)skillIDVariable.Value, true, false, false);
                if (GetBB != null)
                {
                    GetBB.SetData(BlackBoard.AICOUNT, 1 + GetBB.GetData(BlackBoard.AICOUNT, 0));
                }
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (GetActorSelf != null)
            {
                // Uses skillCtrl on the actor without a null check.
                m_self.skillCtrl.CastActiveSkillNotSendSrv((uint)skillIDVariable.Value, true, false, false);
                return TaskStatus.SUCCESS;
            }
            // Fails only when the owner's actor cannot be found.
            return TaskStatus.FAILURE;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }
    }
}

/*
 * Casts the skill in skillIDVariable with a null target on every update, and succeeds if the
 * owner's actor exists. The actor and blackboard are fetched lazily from BehaviorCacheMgr. OnAwake
 * clears both caches so the next access looks them up again.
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
    [TaskDescription("no target attack")]
    public class NoTargetAttack : Action
    {
        public SharedInt skillIDVariable;

        private IActor m_self;
        private BlackBoard m_blackBoard;

        /// <summary>
        /// Looks up the actor only while the cache is null, so a failed lookup is retried on every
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
        /// When the caster is this actor and the hit ID resolves to an actor, it casts the skill
        /// again and adds 1 to AICOUNT, starting from 0 if the key is absent.
        /// </summary>
        private void OnConllision(IActor caster, ulong hitID)
        {
            if ((caster == GetActorSelf) && (LevelActorMgr.Instance.GetActor(hitID) != null))
            {
                // m_self is set here, because GetActorSelf in the condition above has just run.
                m_self.CastSkill((uint)skillIDVariable.Value, null);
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
                // Casts with a null target; the skill ID is cast to uint.
                m_self.CastSkill((uint)skillIDVariable.Value, null);
                return TaskStatus.SUCCESS;
            }
            // Fails only when no actor could be found for the owner.
            return TaskStatus.FAILURE;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }
    }
}

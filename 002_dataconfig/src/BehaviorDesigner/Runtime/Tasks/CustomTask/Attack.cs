/*
 * Casts the skill held in skillIDVariable at the actor under HIT_ID. The AI first turns to face
 * that actor, then checks the shared filter and the skill's cooldown. The target is registered as
 * both AI target and pre-target before the cast, so the cast can see it. Both entries are removed
 * again if the cast fails. A successful cast returns Success and, for heroes, sends an IsOutTime
 * message.
 */
using NS_Actor;
using NS_AI;
using NS_Battle;
using NS_SkillSys;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("attack")]
    [TaskCategory("CustomTask")]
    public class Attack : Action
    {
        public string BB_Player;
        public SharedInt skillIDVariable;
        public SharedBool isFirstSkill;
        public SharedFloat skillActionTime;

        IActor m_self;
        private BlackBoard BB;

        private float lastSkillDeadTime = 0;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            ulong nTargetObjID = BB.GetULong(BattleValueType.HIT_ID);
            IActor target = LevelActorMgr.Instance.GetActor(nTargetObjID);
            // A hero skips turning while MoveCtrl's direction lock is on; any non-hero always
            // turns.
            if (!m_self.IsHero || !MoveCtrl.Instance.DirLock)
            {
                // Skips the turn when the positions are equal, so there is no zero-length look
                // direction.
                if (target != null && target.transForm.position != m_self.transForm.position)
                    m_self.LookAt(target.transForm.position);
            }
            
            // The filter runs after the turn, so the AI may face a target it then refuses to
            // attack.
            if (AICommon.CommonFilter(target))
                return TaskStatus.Failure;

            uint nSkillID = (uint)skillIDVariable.Value;

            ///首先获取单一主技能
            SkillInfo selSkillInfo = m_self.skillCtrl.GetSkillInfoByBuff( nSkillID);
            if (selSkillInfo.IsInCD())
                return TaskStatus.Failure;

            //! 单一技能，提前知道使用技能时锁定目标，用于typeID enemy清空施法条件的判断
            m_self.targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_AI_TARGET, nTargetObjID, selSkillInfo.GetID());
            m_self.targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, nTargetObjID, selSkillInfo.GetID());

            if (((m_self.CastSkill(selSkillInfo.GetID(), null) == CheckSpellResult.Success)))
            {
                if (m_self.IsHero)
                {
                    BehaviorManager.instance.OnSendMessage<IsOutTime>(Owner, true);
                }

                // Example: at time 10 with an action time of 1.5, this stores 11.7.
                lastSkillDeadTime = Time.time + skillActionTime.Value + 0.2f;
                return TaskStatus.Success;
            }

            // Undoes both registrations from before the cast, keyed by the same skill id.
            m_self.targetCtrl.RemoveTargetID(TargetComp.TargetType.E_ACTOR_AI_TARGET, selSkillInfo.GetID());
            m_self.targetCtrl.RemoveTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, selSkillInfo.GetID());
            return TaskStatus.Failure;
        }
    }
}

/*
 * Lets a guarding monster switch its attack target to whoever just damaged it. The
 * MSG_MONSTER_DAMAGE handler records the attacker's id when this monster is the one hit and the
 * checkPlayer/checkMonster flags allow that attacker kind. OnUpdate consumes the id on the next
 * tick: it looks the actor up, writes eTargetActor and eIsGuardChanged, and succeeds. The listener
 * is added in OnAwake and removed in OnBehaviorComplete, so those two calls must stay paired.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("AIMonsterChangeGuardAttacker")]
    public class AIMonsterChangeGuardAttacker : AIActionBase
    {
        public bool checkPlayer = false;
        public bool checkMonster = false;

        /// <summary>
        /// Zero means no pending attacker. A second hit before the next update overwrites the first
        /// id.
        /// </summary>
        private ulong attackerId = 0L;

        public override void OnAwake()
        {
            base.OnAwake();
            RegisterEvent();
        }

        public override TaskStatus OnUpdate()
        {
            if(attackerId != 0)
            {
                IActor actAttacker = LevelActorMgr.Instance.GetActor(attackerId);
                // The id is cleared before the null check, so an attacker that has left the level
                // is dropped instead of being looked up again every tick.
                attackerId = 0;
                if (actAttacker != null)
                {
                    m_blackBoard.SetULong((int)EnumBlackBoard.eTargetActor, actAttacker.GetID()); // update target for attack
                    m_blackBoard.SetBool((int)EnumBlackBoard.eIsGuardChanged, true);
                    return TaskStatus.Success;
                }
            }
            return TaskStatus.Failure;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            UnRegisterEvent();
        }

        private void RegisterEvent()
        {
            Messenger.AddListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
        }

        private void UnRegisterEvent()
        {
             Messenger.RemoveListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
        }

        private void OnMonsterDamage(IActor gethit, IActor actAttacker)
        {
            if(actAttacker == null)
            {
                return;
            }

           // The message is broadcast for every damaged actor, so only hits on this monster are
           // kept; the player check runs before the monster check.
           if( m_self.GetID().Equals(gethit.GetID()))
           {
                if(actAttacker.IsPlayer && checkPlayer)
                {
                    attackerId = actAttacker.GetID();
                    return;
                }

                if(actAttacker.IsMonster && checkMonster)
                {
                    attackerId = actAttacker.GetID();
                    return;
                }
           }
        }
    }

}

/*
 * Retargets a hero or player onto a hostile monster that has just hit it. A damage handler,
 * subscribed according to whether this actor is a hero or a player, stores the attacker's ID. The
 * next update consumes that ID once and writes it to the blackboard attack target.
 */
using NS_AI;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 选择攻击者作为被攻击目标
    /// </summary>
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChangeGuardAttacker")]
    public class AIPlayerChangeGuardAttacker : AIActionBase
    {
        public string BB_Player_Save;
        public bool checkPlayer = false;
        public bool checkMonster = false;
        /// <summary>
        /// Pending attacker ID, where 0 means none. OnPlayerDamage writes it and OnUpdate clears
        /// it.
        /// </summary>
        private ulong attackerId = 0;
        public override void OnAwake()
        {
            base.OnAwake();
            RegisterEvent();
        }

        public override TaskStatus OnUpdate()
        {
            if (0 != attackerId)
            {
                IActor attacker = LevelActorMgr.Instance.GetActor(attackerId);
                // Cleared before the lookup, so each recorded attack causes at most one retarget,
                // even if the attacker is already gone.
                attackerId = 0;
                if (attacker != null)
                {
                    m_blackBoard.SetULong(AINames.BB_attackTarget, attacker.GetID());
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

        /// <summary>
        /// A hero listens to hero damage and a player listens to player damage. An actor that is
        /// neither subscribes to nothing, and UnRegisterEvent mirrors the same choice.
        /// </summary>
        private void RegisterEvent()
        {
            if (m_self.IsHero)
            {
                Messenger.AddListener<IActor, IActor>("MSG_HERO_DAMAGE", OnPlayerDamage);
            }
            else if (m_self.IsPlayer)
            {
                Messenger.AddListener<IActor, IActor>("MSG_PLAYER_DAMAGE", OnPlayerDamage);
            }

        }

        private void UnRegisterEvent()
        {
            if (m_self.IsHero)
            {
                Messenger.RemoveListener<IActor, IActor>("MSG_HERO_DAMAGE", OnPlayerDamage);
            }
            else if (m_self.IsPlayer)
            {
                Messenger.RemoveListener<IActor, IActor>("MSG_PLAYER_DAMAGE", OnPlayerDamage);
            }
        }

        private void OnPlayerDamage(IActor gethit, IActor actAttacker)
        {
            if (actAttacker == null)
            {
                return;
            }

            // An actor with a locked enemy keeps that enemy, so hits are ignored.
            if (m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET) > 0)
            {
                return;
            }
            // The switch happens only when all of these hold: this actor was the victim, the
            // attacker is a hostile monster, checkMonster is on, and the current blackboard target
            // is a non-player actor that still exists.
            if (m_self == gethit && actAttacker.IsMonster && checkMonster)
            {
                ulong lastAttackTarget = m_blackBoard.GetULong(AINames.BB_attackTarget);
                IActor targetActor = LevelActorMgr.Instance.GetActor(lastAttackTarget);
                if (null != targetActor && !targetActor.IsPlayer && m_self.IsEnemy(actAttacker))
                {
                    attackerId = actAttacker.GetID();
                }
                return;
            }
        }
    }
}

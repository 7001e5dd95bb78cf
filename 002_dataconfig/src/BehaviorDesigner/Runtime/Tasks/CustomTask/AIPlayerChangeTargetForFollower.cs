/*
 * Makes this actor attack what the actor it fights alongside is attacking. The follow actor is
 * resolved once in OnAwake from FollowFightTargetID. Each update copies that actor's locked enemy
 * to the blackboard. When the level's target mode is 1, a skill-cast listener also copies the
 * target of each skill the follow actor casts.
 */
using NS_AI;
using NS_Battle;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 帮助队友攻击
    /// </summary>
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChangeTargetForFollower")]
    public class AIPlayerChangeTargetForFollower : AIActionBase
    {

        private IActor m_Follower;
        /// <summary>
        /// Holds the level's TargetMode. It stays 0 when the level config is invalid, which leaves
        /// the skill listener unregistered.
        /// </summary>
        private int m_fightRule;

        public override void OnAwake()
        {
            base.OnAwake();
            m_Follower = LevelActorMgr.Instance.GetActor(m_self.GetActorData().FollowFightTargetID);

            if (null != m_Follower)
            {
                dataconfig.LevelConfig levelconfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetCurLevelConfig();
                if (!levelconfig.Invalid())
                    m_fightRule = (int)levelconfig.TargetMode;

                if (m_fightRule == 1)
                {
                    Messenger.AddListener<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", GetFollowHitSkillInfo);
                }
                
            }
        }
        
        public override TaskStatus OnUpdate()
        {
            if(null == m_Follower)
            {
                // Fails only when no follow actor was found at awake; otherwise the task succeeds
                // even if nothing is copied.
                return TaskStatus.Failure;
            }

            ulong tartget = m_Follower.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
            if (tartget > 0)
            {
                m_blackBoard.SetULong(AINames.BB_attackTarget, tartget);
            }

            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            
            // Removal uses the same condition as registration in OnAwake, so each added listener
            // is removed once.
            if (null != m_Follower &&  m_fightRule == 1)
            {
                Messenger.RemoveListener<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", GetFollowHitSkillInfo);
            }
            
        }

        private void GetFollowHitSkillInfo(IActor caster, uint skillId, IActor target)
        {
            if (caster == null || target == null)
            {
                return;
            }
            if (caster != m_Follower)
            {
                return;
            }
            // This actor's own locked enemy takes priority over the follow actor's skill targets.
            if (m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET) > 0)
            {
                return;
            }

            // While the pet-battle lock flag is 1, beast targets are not adopted.
            if (Framework.GameKernel.GetAIBeastSystem().GetPetBattle().isPetLock == 1 && target.IsBeast == true)//当宠物锁定的时候再判声明
            {
                return;
            }
            m_blackBoard.SetULong(AINames.BB_attackTarget, target.GetID());

        }
    }
}

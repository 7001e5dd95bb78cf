/*
 * Keeps the blackboard bool named by SFightingState in step with a beast's combat events. From
 * OnAwake until OnBehaviorComplete it listens for skills cast by the actor it follows, for unique
 * skills and for an exit-fight message. A hit on an enemy sets the flag and stores the enemy id
 * under AttackMeEnemyID, which AIShenShouSelectEnemy reads and clears on its next tick. When the
 * pet config's StartFight is 1, the flag is forced true on every update.
 */
using dataconfig;
using Framework;
using NS_Actor;
using BehaviorDesigner.Runtime.Tasks;

namespace Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AIShenShouDetectionFightState")]
    public class AIShenShouDetectionFightState : Conditional
    {

        public string SFightingState = "SFightingState";

        public string SFollowTarget = "FollowTarget";

        private IActor m_self;

        private IActor m_FollowTarget;

        private BlackBoard m_blackBoard;

        private IActor owerTarget;

        private bool m_isStartFighting;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
            this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
            InitData();
            Messenger.AddListener<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", OwerFightHandle);
            Messenger.AddListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
            Messenger.AddListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFightState);
        }

        private void InitData()
        {
            m_FollowTarget = (IActor)this.m_blackBoard.GetValue(SFollowTarget);
            var petConfig = GameKernel.GetAIBeastSystem().GetPetBattle();
            // Read again from the pet battle config whenever the task resumes through OnPause.
            this.m_isStartFighting = (petConfig.StartFight == 1);
            if (m_isStartFighting)
            {
                this.m_blackBoard.SetBool(SFightingState, true);
            }
        }

        public override void OnPause(bool paused)
        {
            if (!paused)
            {
                InitData();
            }
        }

        private void ExitFightState(object actor)
        {
            // A null actor clears the fight state in every listener; otherwise only the beast
            // named in the message leaves combat.
            if (actor != null && this.m_self != (actor as IActor))
            {
                return;
            }

            this.m_blackBoard.SetULong(20, 0);
            this.m_blackBoard.SetBool(SFightingState, false);
        }

        private void CastUniqueSkill(object arg1, object arg2, object arg3)
        {
            // Reference comparison, so only this beast's own unique skill counts.
            if (arg1 != m_self)
            {
                return;
            }

            if (arg3 != null && this.m_self.IsEnemy(arg3 as IActor))
            {
                this.m_blackBoard.SetULong((uint)AIConditionKeyId.AttackMeEnemyID, (arg3 as IActor).GetID());
                if (!this.m_blackBoard.GetBool(SFightingState, false))
                {
                    this.m_blackBoard.SetBool(SFightingState, true);
                }
            }
        }

        private void OwerFightHandle(IActor ower, uint skillId, IActor targetActor)
        {
            // With StartFight on, the flag is already held true, and the followed actor's skills
            // neither set it nor record an enemy id.
            if (m_isStartFighting)
            {
                return;
            }

            // Only skills cast by the FollowTarget read in InitData count; the target is read
            // again after a resume.
            if (ower != m_FollowTarget)
            {
                return;
            }

            if (targetActor != null && this.m_self.IsEnemy(targetActor))
            {
                this.m_blackBoard.SetULong((uint)AIConditionKeyId.AttackMeEnemyID, targetActor.GetID());
                if (!this.m_blackBoard.GetBool(SFightingState, false))
                {
                    this.m_blackBoard.SetBool(SFightingState, true);
                }
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (this.m_isStartFighting)
            {
                this.m_blackBoard.SetBool(SFightingState, true);
            }

            // Always succeeds: this node only updates the blackboard and never blocks the tree.
            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            // Removing the same method groups added in OnAwake stops the messenger from calling
            // into a finished tree.
            Messenger.RemoveListener<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", OwerFightHandle);
            Messenger.RemoveListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
            Messenger.RemoveListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFightState);
        }
    }
}

/*
 * Decides whether the owner actor may move this tick. The state controller must allow AI movement,
 * and the skill controller must not block it. A missing actor or state controller makes the task
 * fail. Both are fetched once in OnAwake.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check if in attack range")]
    public class CanMove : Conditional
    {
        private IActor m_self;
        private ActorStateComp mActorStateCtrl;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            // The state controller is cached only when the actor resolves; otherwise it stays null
            // and OnUpdate fails every tick.
            if (m_self != null)
            {
                mActorStateCtrl = m_self.actorStateCtrl;
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (mActorStateCtrl == null)
                return TaskStatus.Failure;

            if (CheckMoveCondition())
            {
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }

        /// <summary>
        /// Public so other code can run the same rule; it assumes OnAwake has populated
        /// mActorStateCtrl.
        /// </summary>
        public bool CheckMoveCondition()
        {
            if (!mActorStateCtrl.IsAICanMove())
                return false;
                
            // Movement is allowed with no skill controller at all, when the current skill can be
            // broken by input and the move skill wins on priority, or when the current skill is
            // itself the move skill.
            if (m_self.skillCtrl == null || (m_self.skillCtrl.IsCanCastByInputBreak() && m_self.skillCtrl.IsCanCastByPriority(m_self.GetMoveSkill()))
                || m_self.skillCtrl.IsCurMoveSkill())
                return true;
                
            return false;
        }

    }
}

/*
 * Clears the eTriggerActor slot on the owner's blackboard so that a previous collision trigger is
 * forgotten. The blackboard is fetched once in OnAwake, and when it is missing the task fails
 * instead of succeeding.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{  
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("reset collision data")]
    public class AIMonsterCollisionReset : Action
    {
        private BlackBoard m_blackBoard;

        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_blackBoard == null)
            {
                return TaskStatus.Failure;
            }

            m_blackBoard.SetData((int)(EnumBlackBoard.eTriggerActor), 0);
            return TaskStatus.Success;
        }
      
    }

}

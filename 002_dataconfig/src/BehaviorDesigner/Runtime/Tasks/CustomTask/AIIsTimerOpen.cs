/*
 * Succeeds while the blackboard's TimerStatus holds any value other than 0 or -1 and fails
 * otherwise. The blackboard is fetched in OnAwake and fetched again if it is still null when
 * checked.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Trigger")]
    [TaskDescription("check AIIsTimerOpen")]

    public class AIIsTimerOpen : Conditional
    {
        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }

        private BlackBoard m_blackBoard;
        private bool IsTimerOpen()
        {
            // Fallback in case the OnAwake lookup returned null.
            if (m_blackBoard == null)
            {
                m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            }

            // -1 is the default for a missing entry; both it and 0 count as closed, so e.g. status
            // 1 or 2 count as open.
            long status = m_blackBoard.GetData<long>((uint)BBKeys.TimerStatus, -1);
            if (status != 0 && status != -1)
                return true;
            return false;
        }

        public override TaskStatus OnUpdate()
        {
            if (this.IsTimerOpen())
                return TaskStatus.Success;

            return TaskStatus.Failure;
        }

    }
}

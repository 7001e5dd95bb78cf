/*
 * Compares the blackboard's TriggerTimes with its NeedTriggerTimes. It succeeds once the required
 * count has been reached, and fails while short of it or when no positive requirement is set. The
 * blackboard is fetched in OnAwake with a fallback fetch when checked.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Trigger")]
    [TaskDescription("check AIIsTimesEnough")]

    public class AIIsTimesEnough : Conditional
    {
        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }

        private BlackBoard m_blackBoard;

        private bool IsTimesEnough()
        {
            // Fallback lookup if OnAwake found no blackboard.
            if (m_blackBoard == null)
            {
                m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            }

            long trigger_times = m_blackBoard.GetData<long>((uint)BBKeys.TriggerTimes, 0);
            long need_trigger_times = m_blackBoard.GetData<long>((uint)BBKeys.NeedTriggerTimes, 0);
            // With need 3, times 2 fails and times 3 or 5 succeeds; need 0 or negative always
            // fails, even if times is large.
            if (need_trigger_times <= 0 ||trigger_times < need_trigger_times)
            {
                return false;
            }

            return true;
        }

        public override TaskStatus OnUpdate()
        {
            if (this.IsTimesEnough())
                return TaskStatus.Success;

            return TaskStatus.Failure;
        }

    }
}

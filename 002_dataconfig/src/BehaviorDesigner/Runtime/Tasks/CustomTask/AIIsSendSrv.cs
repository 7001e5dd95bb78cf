/*
 * Succeeds when the owner's blackboard holds a positive value under the IsSend_Srv key and fails
 * otherwise. The blackboard is fetched lazily on first use and cached for later ticks.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check Send Server")]

    public class AIIsSendSrv : Conditional
    {
        private BlackBoard m_blackBoard;
        /// <summary>
        /// Lazily resolves the blackboard so the check works even though no OnAwake override sets
        /// it; once non-null it is never refreshed.
        /// </summary>
        private BlackBoard GetBlackBoard
        {
            get
            {
                if (this.m_blackBoard == null)
                {
                    this.m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
                }

                return this.m_blackBoard;
            }
        }

        private bool CheckCondition()
        {
            // A missing entry reads as 0, so an unset key fails; only values above 0 pass, so
            // negatives fail too.
            long isSend = GetBlackBoard.GetData<long>((uint)BBKeys.IsSend_Srv, 0);
            if (isSend > 0)
            {
                return true;
            }

            return false;
        }

        public override TaskStatus OnUpdate()
        {
            if (this.CheckCondition())
                return TaskStatus.Success;

            return TaskStatus.Failure;
        }

    }
}

/*
 * Succeeds when the owner's blackboard holds a positive value under the IsServerCtrl key and fails
 * otherwise. The blackboard is fetched lazily on first use and then cached.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("IS Server control")]

    public class AIIsServerCtrl : Conditional
    {
        private BlackBoard m_blackBoard;
        /// <summary>
        /// Lazily resolves the blackboard on first read; once non-null it stays cached for the
        /// task's lifetime.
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
            // An absent entry defaults to 0 and fails; zero and negative values also fail, and
            // only values above 0 succeed.
            long isServerCtrl = GetBlackBoard.GetData<long>((uint)BBKeys.IsServerCtrl, 0);
            if (isServerCtrl > 0)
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

/*
 * Condition that succeeds only while the owner board's string-keyed bool under SIsCanMove is true.
 * An unset key reads false, so it fails by default.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_Actor;
using Framework;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    [TaskCategory("ZendeLio"), TaskDescription("ZendeLioCanMove")]
    public class ZendeLioCanMove : Conditional
    {
        public string SIsCanMove = "SIsCanMove";
        private BlackBoard m_blackBoard;

        public override void OnAwake()
        {
            base.OnAwake();
            // Requires the board from BehaviorCacheMgr.InitBB to exist by this point; update reads
            // it without a null check.
            this.m_blackBoard = BehaviorCacheMgr.GetBB(base.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (!this.m_blackBoard.GetBool(SIsCanMove))
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}

/*
 * Succeeds while the blackboard's free-move-follower flag is false, and fails once that flag is
 * set.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("fen shen player is out of sight follower")]
    public class IsOutOfFollow : Action
    {
        BlackBoard BB;

        NS_Actor.IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }
        
        public override TaskStatus OnUpdate()
        {
            if (BB.GetBool(BlackBoard.BB_KEY.E_BB_IS_FREE_MOVE_FOLLOWER))
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }

}

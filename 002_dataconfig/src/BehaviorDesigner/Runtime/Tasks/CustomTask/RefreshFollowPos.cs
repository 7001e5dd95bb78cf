/*
 * Sets AimPosition on each update to the followed actor's position, or to this actor's own
 * position when it has no follow actor, and always succeeds.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("Refresh Follower Pos")]
    public class RefreshFollowPos : Action
    {
        BlackBoard BB;

        NS_Actor.IActor m_self;

        NS_Actor.IActor m_followActor;

        float followMaxDis = 4.0f;

        float followMinDis = 3.0f;

        public SharedVector3 AimPosition;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_followActor = BehaviorCacheMgr.GetFollowActor(Owner);

            followMaxDis = BB.GetFloat(BlackBoard.BB_KEY.E_BB_AI_FOLLOW_DIS);
            // The lower distance is half a unit under the blackboard follow distance, but never
            // below 0.5: 4 gives 3.5, and 0.6 gives 0.5.
            followMinDis = Mathf.Max(followMaxDis - 0.5f, 0.5f);
        }
        
        public override TaskStatus OnUpdate()
        {
            if (m_followActor != null)
            {
                AimPosition.Value = m_followActor.transForm.position;

            }
            else
            {
                AimPosition.Value = m_self.transForm.position;
            }

            return TaskStatus.Success;
        }
    }
}

/*
 * Checks whether this actor is still within the allowed nav-mesh distance of the actor it follows.
 * When it is too far, it gives the follow actor's position to the tree as the destination and
 * reports failure.
 */
using System.Collections.Generic;

using NS_AI;
using NS_Battle;
using NS_Actor;

using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    //英雄跟随距离判
    [TaskCategory("Player")]
    [TaskDescription("AIFollowTarget is in the follow distance")]
    public class AIFollowTarget : Action
    {
        /// <summary>
        /// This default is replaced in OnStart by the blackboard follow distance.
        /// </summary>
        private float followDistance = 8f;

        public string BB_GuardRadiuVariable;

        public BehaviorDesigner.Runtime.SharedVector3 AimPosition;

        private BlackBoard BB;
        private IActor m_self;
        private IActor m_followActor;

        private LuaInterface.LuaInteger64 followTargetId;
        private bool isFollowTarget;

        List<NS_Player.IPlayer> iplayers = new List<NS_Player.IPlayer>();
        private IActor followTarget;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_followActor = BehaviorCacheMgr.GetFollowActor(Owner);
        }

		public override void OnStart()
		{
			base.OnStart();
            // Follow settings are reread each time the task starts; followTargetId changes only
            // while the follow flag is set.
            isFollowTarget = BB.GetBool(AINames.BB_IsFollowTarget, false);
            if (isFollowTarget)
            {
                ActorData actordata = m_self.GetActorData();
                if (null != actordata)
                {
                    followTargetId = actordata.FollowFightTargetID;
                }
            }
            followDistance = BB.GetFloat(AINames.BB_HeroFollowDistance);
		}

        public override TaskStatus OnUpdate()
		{
            if (isFollowTarget && (long)followTargetId > 0)
            {
                if (null != m_followActor)
                {
                    int dis = AICommon.CalcDistanceByNavMesh(m_self.transForm.position, m_followActor.transForm.position);
                    // The nav-mesh distance is an integer. With followDistance 8, a distance of 9
                    // fails (1 > 0.1) while a distance of 8 passes.
                    if (dis - followDistance > 0.1f)
                    {
                        AimPosition.Value = m_followActor.transForm.position;
                        BB.SetBool(AINames.BB_FollowTargetCanNotFind, true);
                        return TaskStatus.Failure;
                    }
                }
            }
            // Success also covers not following, a zero target ID and a missing follow actor; the
            // cannot-find flag is cleared in each of these cases.
            BB.SetBool(AINames.BB_FollowTargetCanNotFind, false);
            return TaskStatus.Success;
		}
    }
}

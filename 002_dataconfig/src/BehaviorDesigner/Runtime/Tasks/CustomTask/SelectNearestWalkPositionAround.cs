/*
 * Picks a point on a circle around the blackboard target, on this actor's side of it and turned by
 * a random angle, and stores it in MovePosition. The radius is two thirds of the blackboard radius
 * plus both actors' radii, and the agent's stopping distance is set to 0. The task fails when the
 * target ID resolves to no actor.
 */
using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("select position around player")]
    public class SelectNearestWalkPositionAround : Action
    {
        public string BB_Radiu;
        public string BB_Player;
        public SharedVector3 MovePosition;

        NS_Actor.IActor m_self;
        BlackBoard BB;

        NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            ulong targetID = BB.GetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET);
            NS_Actor.IActor target = LevelActorMgr.Instance.GetActor(targetID);
            if (target == null)
            {
                return TaskStatus.Failure;
            }

            float currRadius = BB.GetFloat(BB_Radiu, -1.0f);

            // A stored radius of 3 with actor radii of 0.5 and 0.5 gives 3; a missing key reads
            // -1, which gives -2/3 plus the radii.
            currRadius = currRadius * 2 / 3 + target.GetActorData().Radius + m_self.GetActorData().Radius;

            m_navAgent.stoppingDistance = 0;

            // Integer Random.Range excludes 180, so the yaw is -90 to 89 degrees.
            float rang = Random.Range(0, 180) - 90;

            Quaternion roation = Quaternion.Euler(0, rang, 0);
            Vector3 direction = m_self.transForm.position - target.transForm.position;
            // If both actors share a position, the direction is too short to normalize and becomes
            // zero, which places the point on the target.
            direction.Normalize();
            direction = roation * direction;
            direction *= currRadius;
            direction += target.transForm.position;

            MovePosition.Value = direction;

            return TaskStatus.Success;
        }


    }
}

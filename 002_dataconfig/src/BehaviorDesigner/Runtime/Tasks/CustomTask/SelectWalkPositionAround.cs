/*
 * Picks a free point around the blackboard target for this actor to walk to. If the target is not
 * within 30 degrees of the actor's facing, the actor turns toward it and the task fails. Otherwise
 * up to four random points are tried on this actor's side of the target, each at a randomized
 * fraction of the blackboard radius plus both radii, until the AI system reports no overlap. The
 * last point tried is stored in MovePosition even if all of them overlap.
 */
using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("select position around player")]
    public class SelectWalkPositionAround : Action
    {
        public string BB_Radiu;
        public string BB_Player;
        public SharedVector3 MovePosition;
        /// <summary>
        /// Overwritten from the actor's data at awake whenever a self actor exists.
        /// </summary>
        public float m_selfRadius;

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

            if (m_self != null)
            {
                m_selfRadius = m_self.GetActorData().Radius;
            }
        }

        public override TaskStatus OnUpdate()
        {
            ulong targetID = BB.GetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET);
            NS_Actor.IActor target = LevelActorMgr.Instance.GetActor(targetID);

            if (target == null)
            {
                return TaskStatus.Failure;
            }

            bool isOn = false;

            float degree = Vector3.Angle(target.transForm.position - m_self.transForm.position, m_self.transForm.forward);
            // Vector3.Angle is never negative, so this passes for any angle under 30 degrees on
            // either side.
            if (degree < 30 && degree > - 30)
            {
                isOn = true;
            }

            if (!isOn)
            {
                // Turns toward the target; the task fails on this update.
                m_self.LookAt(target.transForm.position);
                return TaskStatus.Failure;
            }

            int temp_count = 0;
            bool isCanWalk = false;

            Vector3 vecPos = Vector3.zero;
            do
            {
                float rang = Random.Range(0, 180) - 90;
                
                float currRadius = BB.GetFloat(BB_Radiu, -1.0f);

                // Float Random.Range scales the stored radius by 2/3 to 1: a radius of 3 gives 2
                // to 3 before the radii are added.
                currRadius = currRadius * Random.Range(2 / 3.0f, 1.0f) + m_self.GetActorData().Radius + target.GetActorData().Radius;

                m_navAgent.stoppingDistance = 0;

                Quaternion roation = Quaternion.Euler(0, rang, 0);
                Vector3 direction = m_self.transForm.position - target.transForm.position;
                direction.Normalize();
                direction = roation * direction;
                direction *= currRadius;
                direction += target.transForm.position;

                vecPos = direction;

                // The candidate is accepted when the AI system reports no overlap at that spot for
                // this actor's radius.
                isCanWalk = !Framework.GameKernel.GetAISystem().CheckPosOverlap(m_self.GetID(), vecPos, m_self.GetActorData().Radius);

                temp_count++;
            } while (temp_count < 4 && !isCanWalk);


            // After four overlapping tries, the last candidate is still used and the task
            // succeeds.
            MovePosition.Value = vecPos;

            return TaskStatus.Success;
        }


    }
}

/*
 * Condition that succeeds once the owner is close to the AnimPosition target. That means within
 * 0.1 units in a straight line, or the enabled nav agent has a finished, complete path whose
 * remaining distance is within its stopping distance. In every other case it fails.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.AI;
using BehaviorDesigner.Runtime;
using dataconfig;
using NS_Actor;
using NS_AI;
using Framework;
using AnimationInstancing;
using BehaviorDesigner.Runtime.Tasks.CustomTask;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    [TaskCategory("ZendeLio"), TaskDescription("AIZendeLioIsMoveArrive")]
    public class AIZendeLioIsMoveArrive : Conditional
    {
        public string SFollowTarget = "FollowTarget";
        private NavMeshAgent m_navAgent;
        private float fGap = 0.1f;
        public SharedVector3 AnimPosition;
        private IActor m_actor;
        private BlackBoard m_blackBoard;
        private IActor m_FollowTarget;

        /// <summary>
        /// Actor, agent and follow target are looked up once. The agent comes from the board slot
        /// filled by SetComponient&lt;NavMeshAgent&gt;, so that slot must be set before OnAwake.
        /// </summary>
        public override void OnAwake()
        {
            base.OnAwake();
            this.m_blackBoard = BehaviorCacheMgr.GetBB(base.Owner);
            this.m_actor = BehaviorCacheMgr.GetSelfActor(base.Owner);
            this.m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(base.Owner);
            this.m_FollowTarget = (IActor)this.m_blackBoard.GetValue(SFollowTarget);
        }


        public override TaskStatus OnUpdate()
        {
            // Checked before the agent: an actor 0.08 units from the target succeeds even while
            // its agent is disabled or still planning.
            if (GetDistance() <= fGap)
            {
                return TaskStatus.Success;
            }
            if (m_navAgent.enabled)
            {
                // Unity reports no usable remainingDistance while a path is still being computed,
                // so pending and partial paths fall through to Failure.
                if (!m_navAgent.pathPending)
                {
                    if (m_navAgent.pathStatus == NavMeshPathStatus.PathComplete)
                    {
                        if (m_navAgent.remainingDistance <= m_navAgent.stoppingDistance)
                        {
                            return TaskStatus.Success;
                        }
                    }
                }
            }
            return TaskStatus.Failure;
        }
        private float GetDistance()
        {
            // Full 3D distance, so a height difference alone can keep the check from passing.
            return Mathf.Abs(Vector3.Distance(AnimPosition.Value, m_actor.GetPosition()));
        }
    }
}

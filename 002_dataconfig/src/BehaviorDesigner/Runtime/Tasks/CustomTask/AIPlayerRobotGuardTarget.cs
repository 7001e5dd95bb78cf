/*
 * Stops the actor's navigation, then picks the nearest actor in the level that passes the camp
 * filter and stores its ID and radius on the blackboard as the current target. The task succeeds
 * when that actor passes AICommon.CommonFilter and fails otherwise.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerRobotGuardTarget")]
    public class AIPlayerRobotGuardTarget : Action
    {
        public string BB_Player_Save;
        public string BB_GuardRadiu;

        List<NS_Actor.IActor> iactors;

        NS_Actor.IActor m_self;
        BlackBoard BB;

        NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();

            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }

        /// <summary>
        /// Linear scan of the level's actors. The camp filter runs only on actors nearer than the
        /// current best, and a filtered actor leaves the best distance unchanged. Returns null when
        /// no actor remains.
        /// </summary>
        NS_Actor.IActor SelectNearestEnemy()
        {
            float nearDistance = float.MaxValue;

            NS_Actor.IActor nearActor = null;

            iactors = LevelActorMgr.Instance.GetActorList();
            for (int i = 0; i < iactors.Count; i++)
            {
                float disTemp = Vector3.Distance(m_self.transForm.position, iactors[i].transForm.position);
                if (nearDistance > disTemp)
                {
                    if (NS_AI.AICommon.CommonFilterWithCamp(m_self, iactors[i]))
                    {
                        continue;
                    }

                    nearActor = iactors[i];
                    nearDistance = disTemp;
                }
            }

            return nearActor;
        }

        public override TaskStatus OnUpdate()
        {
            // The agent is disabled and the actor stood only while the agent is still enabled, so
            // later updates skip this step.
            if (m_navAgent != null && m_navAgent.enabled)
            {
                m_navAgent.enabled = false;
                m_self.Stand();
            }

            NS_Actor.IActor temp = SelectNearestEnemy();

            // The candidate is used only when CommonFilter returns false for it.
            if (!NS_AI.AICommon.CommonFilter(temp))
            {
                BB.SetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET, temp.GetID());
                BB.SetFloat(BlackBoard.BB_KEY.E_BB_TARGET_RADIU, temp.GetActorData().Radius);
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }
    }

}

/*
 * Keeps a hostile player as the blackboard target for a hold window, then reselects the nearest
 * one. While the accumulated time is inside the window and the current choice still passes
 * AICommon.CommonFilter, the task succeeds with no change. Otherwise it resets the timer, halts
 * and re-enables the navigation agent, stands the actor and scans the level's players;
 * SelectPlayerEnemy also recomputes the window from the nearest distance. A new target's ID and
 * radius go to the blackboard, and the task fails when no player qualifies.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class HuangChengPlayerGuardPlayer : Action
    {
        public string BB_GuardRadiu;

        List<NS_Player.IPlayer> iplayers = new List<NS_Player.IPlayer>();

        NS_Actor.IActor m_self;
        BlackBoard BB;

        NavMeshAgent m_navAgent;
        NS_Actor.IActor selectActor;
        float m_deltaTime;
        /// <summary>
        /// Minimum hold window. Random.Range with ints excludes the upper bound, so awake sets it
        /// to 2 or 3 seconds.
        /// </summary>
        float m_time = 3;
        /// <summary>
        /// Current hold window, recomputed by each SelectPlayerEnemy call.
        /// </summary>
        float temp_time = 3;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            m_time = Random.Range(2, 4);
            selectActor = null;
        }

        public override TaskStatus OnUpdate()
        {
            m_deltaTime += Time.deltaTime;
            if (m_deltaTime < temp_time)
            {
                // A valid current target inside the window is kept.
                if (!NS_AI.AICommon.CommonFilter(selectActor))
                {
                    return TaskStatus.Success;
                }
            }
            m_deltaTime = 0;

            if (m_navAgent != null && m_navAgent.enabled)
            {
                // The agent is stopped and toggled off and back on, so it ends enabled.
                m_navAgent.Stop();
                m_navAgent.enabled = false;
                m_navAgent.enabled = true;
                m_self.Stand();
            }

            NS_Actor.IActor temp = SelectPlayerEnemy();
            // Same player as before: the task succeeds without rewriting the blackboard.
            if (selectActor != null && temp != null && selectActor.GetID() == temp.GetID())
            {
                return TaskStatus.Success;
            }

            if (!NS_AI.AICommon.CommonFilter(temp))
            {
                selectActor = temp;
                BB.SetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET, temp.GetID());
                BB.SetFloat(BlackBoard.BB_KEY.E_BB_TARGET_RADIU, temp.GetActorData().Radius);
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            // Cleared so the next run starts without a held target.
            selectActor = null;
        }

        NS_Actor.IActor SelectPlayerEnemy()
        {
            float nearDistance = float.MaxValue;

            NS_Actor.IActor nearActor = null;

            iplayers = LevelActorMgr.Instance.GetPlayerList();
            for (int i = 0; i < iplayers.Count; i++)
            {
                // Camp-filtered players and auto-play-without-monster players are excluded before
                // distance is compared.
                if (NS_AI.AICommon.CommonFilterWithCamp(m_self, iplayers[i]) || NS_AI.AICommon.IsAutoPlayWithoutMonster(iplayers[i]))
                {
                    continue;
                }

                float disTemp = Vector3.Distance(m_self.transForm.position, iplayers[i].transForm.position);
                if (nearDistance > disTemp)
                {
                    nearActor = iplayers[i];
                    nearDistance = disTemp;
                }
            }

            // The window is 0.15 seconds per unit of nearest distance, but at least m_time: 30
            // units gives 4.5, and 10 units gives 1.5, which is raised to m_time. With no
            // candidate the distance stays float.MaxValue, which gives a very large window.
            temp_time = nearDistance * 0.15f;
            temp_time = Mathf.Max(m_time, temp_time);
            return nearActor;
        }

        NS_Actor.IActor SelectMonsterEnemy()
        {
            // Asks AICommon for the nearest enemy monster, with unlimited range, around this
            // transform.
            return NS_AI.AICommon.SelectNearestEnemyMonsterInRange(transform.position, float.MaxValue, transform.position, m_self.IsEnemy, NS_AI.AICommon.IsAutoPlayWithoutMonster);
        }
    }

}

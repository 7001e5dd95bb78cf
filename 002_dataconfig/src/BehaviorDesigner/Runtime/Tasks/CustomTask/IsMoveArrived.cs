/*
 * Decides whether the owner has arrived where it was moving, using several ways to report arrival.
 * A hero that is not a follower and has no follow-fight target succeeds at once if an enemy is
 * found nearby. A following player succeeds once inside its skill range band. Any actor succeeds
 * when within 0.1 of the nav destination on x and z, or when the nav agent reports a complete path
 * with remaining distance at or below its stopping distance. Without a nav agent the task always
 * fails.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.CustomTree.Data;
using NS_Actor;
using NS_AI;
using System;
using UnityEngine;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check if in attack range")]
    public class IsMoveArrived : Conditional
    {
        private float range_radius = 1f;
        private UnityEngine.AI.NavMeshAgent m_navAgent;
        private IActor m_self;
        private BlackBoard m_blackBoard;
        /// <summary>
        /// Refreshed from the blackboard each tick and used as the origin for SelectEnemy's second
        /// distance test.
        /// </summary>
        private Vector3 playerOriginPos = Vector3.one;
        /// <summary>
        /// The default 8 is overwritten every tick from the GuardRadiu entry, whose missing value
        /// reads as 0.
        /// </summary>
        private float m_maxGuradDist = 8;
        private string BB_GuardRadiu = "GuardRadiu";
        private string BB_skill_min = "SkillRangeMin";
        private string BB_skill_max = "SkillRange";
        private IActor m_follower;

        /// <summary>
        /// Actor, nav agent, blackboard and follow actor are all resolved once here and reused by
        /// OnUpdate.
        /// </summary>
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            m_follower = BehaviorCacheMgr.GetFollowActor(Owner);

            AICommonData.GetInstance.GetFenShenMode();
        }

        public override TaskStatus OnUpdate()
        { 
            if (m_navAgent != null)
            {
                playerOriginPos = m_blackBoard.GetVector3((uint)BBKeys.PlayerOriginPositon);
                m_maxGuradDist = m_blackBoard.GetFloat(BB_GuardRadiu,0);
                
                bool isFollower = m_blackBoard.GetBool((uint)BBKeys.IsFollower, false);
                if (m_self != null)
                {
                    if (m_self.IsHero)
                    {
                        ActorData data = m_self.GetActorData();
                        // Auto enemy search runs only for non-follower heroes with no follow-fight
                        // target; the outcome is also written to IsEnemy on the blackboard.
                        if (!isFollower && data != null && data.FollowFightTargetID <= 0)
                        {
                            if (SelectEnemy() != null)
                            {
                                m_blackBoard.SetBool((uint)BBKeys.IsEnemy, true);
                                return TaskStatus.Success;
                            }
                            else
                            {
                                m_blackBoard.SetBool((uint)BBKeys.IsEnemy, false);
                            }
                        }
                    }
                    
                    if (m_self.IsPlayer & isFollower)
                    {
                        ulong targetActorId = m_blackBoard.GetULong((uint)BBKeys.TargetID, 0);
                        IActor targetActor = LevelActorMgr.Instance.GetActor(targetActorId);
                        // Targets whose position contains NaN are skipped, so the range test only
                        // runs on valid coordinates.
                        if (targetActor != null && !UtilTool.CheckVector3NAN(targetActor.transForm.position))
                        {
                            //在技能攻击范围
                            //自己和目标距离一定要小于技能攻击距离，大于最小攻击距离
                            float skill_min = m_blackBoard.GetFloat(BB_skill_min, -1);
                            float skill_max = m_blackBoard.GetFloat(BB_skill_max, -1);

                            float safeDist = 0f;
                            // Adds one unit of margin only when already flagged in skill range and
                            // the max range exceeds 4.
                            if(m_blackBoard.GetBool((uint)BBKeys.IsInSkillRange, false) && skill_max > 4f)
                            {
                                safeDist = 1f;
                            }
                            // Centre distance plus own radius plus margin, e.g. 2.5 apart, radius
                            // 0.5, margin 0 gives 3.0.
                            float distance = UtilTool.Dist(m_self.transForm.position, targetActor.transForm.position) + m_self.GetActorData().Radius + safeDist;

                            float skillInputDis = m_blackBoard.GetFloat((uint)BBKeys.InputDistance, 0);
                            // Input distance widens the upper bound: max 3 plus 0.5 gives 3.5, so
                            // a distance of 3.0 with min 1 passes because both bounds are strict.
                            skill_max += skillInputDis;

                            if (distance < skill_max && distance > skill_min)
                            {
                                return TaskStatus.Success;
                            }
                        }
                    }

                    // Arrival on the ground plane only; y is ignored so height differences do not
                    // block it.
                    if (Math.Abs(m_self.transForm.position.x - m_navAgent.destination.x) < 0.1f && Math.Abs(m_self.transForm.position.z - m_navAgent.destination.z) < 0.1f)
                    {
                        return TaskStatus.Success;
                    }
                }

                // Nav fallback: a pending path or a disabled agent cannot report arrival, and
                // partial or invalid paths never succeed here.
                if (m_navAgent.enabled && !m_navAgent.pathPending)
                {
                    if (m_navAgent.pathStatus == UnityEngine.AI.NavMeshPathStatus.PathComplete)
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

        /// <summary>
        /// Returns the first actor in list order that passes the filters and both distance tests,
        /// not the nearest, because the loop breaks on the first match.
        /// </summary>
        private IActor SelectEnemy()
        {
            IActor target = null;
            var actorMgr = LevelActorMgr.Instance;
            var actorList = actorMgr.GetActorList();
            // Starts at the guard radius, so with a radius of 0 no actor qualifies since the self
            // distance cannot be below 0.
            float lastDist = m_maxGuradDist;
            float lastSkillDist = 0;
            for (int i = 0; i < actorList.Count; ++i)
            {
                if (AICommon.CommonFilterWithCamp(m_self, actorList[i]))
                    continue;

                if (AICommon.IsAutoPlayWithoutMonster(actorList[i]))
                    continue;

                if (!AICommon.IsCanMoveTo(null, m_self.GetPosition(), actorList[i].GetPosition()))
                    continue;

                float distance = 0;
                distance = Vector3.Distance(m_self.transForm.position, actorList[i].transForm.position);
                // When the origin is NaN, lastSkillDist keeps its previous value, which starts at
                // 0 and so passes the origin test.
                if (!UtilTool.CheckVector3NAN(playerOriginPos))
                {
                    lastSkillDist = UtilTool.GetSqrDistNoYAxis(playerOriginPos, actorList[i].transForm.position);
                }

                // Example with radius 8: an actor 5 from self and 6 from origin on the ground
                // plane (squared 36 < 64) is chosen; one 9 from origin (81) is not.
                if (lastDist > distance && (m_maxGuradDist * m_maxGuradDist) > lastSkillDist)
                {
                    target = actorList[i];//攻击目标锁定
                    lastDist = distance;
                    break;
                }
            }

            return target;
        }

        /// <summary>
        /// Compares the squared ground-plane distance to the follow actor with the squared guard
        /// radius, so no square root is needed.
        /// </summary>
        private bool IsOutOfFollower()
        {
            if (m_self != null && m_self.GetActorData() != null && m_follower != null)
            {
                float distance = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, m_follower.transForm.position);
                if (m_maxGuradDist * m_maxGuradDist < distance)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

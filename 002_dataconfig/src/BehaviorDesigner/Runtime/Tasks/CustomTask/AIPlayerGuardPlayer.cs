/*
 * Behavior-tree action that picks the nearest hostile player for the owning actor. When that
 * player passes the common filter, its ID goes to blackboard slot 20 and its radius to slot 23 and
 * the task succeeds; otherwise it fails. OnUpdate first disables the NavMeshAgent and makes the
 * actor stand, then SelectNearestEnemy scans LevelActorMgr's player list, using IsEnemyTarget to
 * skip teammates. In multiplayer levels candidates are ranked by nav-mesh distance, and outdoor
 * scenes also drop players beyond a configured straight-line range; other levels rank by
 * straight-line distance alone.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class AIPlayerGuardPlayer : Action
    {
        public string BB_Player_Save;
        public string BB_GuardRadiu;
        NS_Actor.IActor m_self = null;
        BlackBoard BB = null;
        NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }
        /// <summary>
        /// Overwritten with the level's player list at the start of every search, so nothing in it
        /// carries over from one tick to the next.
        /// </summary>
        List<NS_Player.IPlayer> iplayers = new List<NS_Player.IPlayer>();
        
        /// <summary>
        /// Returns true only when CommonFilter returns false for the actor and the camp relation
        /// marks it hostile to this actor; failing either check gives false.
        /// </summary>
        bool IsEnemyTarget(NS_Actor.IActor actor)
        {
            if(NS_AI.AICommon.CommonFilter(actor) == false)
            {
                //排除队友
                if (NS_Battle.CampRelation.Instance.IsEnemy(m_self, actor))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 选择最近的敌人
        /// </summary>
        NS_Actor.IActor SelectNearestEnemy()
        {
            // Despite the name this holds a plain or nav-mesh distance, not a squared one;
            // starting at float.MaxValue lets the first valid candidate win.
            float nearestDistanceSqr = float.MaxValue;
			NS_Actor.IActor nearestUnit = null;
            if (Framework.GameKernel.IsInMultiPlayerLevel())
            {
                iplayers = LevelActorMgr.Instance.GetPlayerList();

                bool IsOutDoor = Framework.GameKernel.GetLevelSysMulti().IsOutDoorScene();

                // Indoors the range stays unlimited. Outdoors it defaults to 3 and is replaced by
                // the outdoor search-range config divided by 100 when that entry is valid, so a
                // stored 500 gives 5.
                float searchRange = System.Single.MaxValue;
                if (IsOutDoor) {
                    searchRange = 3f;

                    GlobalConfig globalConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_OUTDOOR_SEARCH_RANGE);
                    if (!globalConfig.Invalid())
                    {
                        searchRange = globalConfig.GlobalValue / 100f;
                    }
                }

                for (int i = 0; i < iplayers.Count; ++i)
                {
                    if (IsOutDoor)
                    {
                        if (iplayers[i] != null && IsEnemyTarget(iplayers[i]))
                        {
                            // The straight-line range check runs before the nav-mesh distance, so
                            // out-of-range players are skipped without a path calculation.
                            if (Vector3.Distance(m_self.transForm.position, iplayers[i].transForm.position) > searchRange)
                            {
                                continue;
                            }

                            // Ranking uses CalcDistanceByNavMesh here; the straight-line distance
                            // above serves only as the range cap.
                            float distance = (float)NS_AI.AICommon.CalcDistanceByNavMesh(m_self.transForm.position, iplayers[i].transForm.position);
                            // The strict comparison means a tie keeps the player that came first
                            // in the list.
                            if (nearestDistanceSqr > distance)
                            {
                                nearestUnit = iplayers[i];
                                nearestDistanceSqr = distance;
                            }
                        }

                    }

                    else {
                        if (iplayers[i] != null && IsEnemyTarget(iplayers[i]))
                        {
                            float distance = (float)NS_AI.AICommon.CalcDistanceByNavMesh(m_self.transForm.position, iplayers[i].transForm.position);
                            if (nearestDistanceSqr > distance)
                            {
                                nearestUnit = iplayers[i];
                                nearestDistanceSqr = distance;
                            }
                        }
                        
                    }
                }
            }
            else
            {
                // Outside multiplayer levels, only straight-line distance counts and no range cap
                // applies.
                iplayers = LevelActorMgr.Instance.GetPlayerList();
                for (int i = 0; i < iplayers.Count; ++i)
                {
                    // Distance is computed for every player, before the enemy test, and the
                    // comparison then keeps the closest hostile one.
                    float distanceSqr = Vector3.Distance(m_self.transForm.position, iplayers[i].transForm.position);
                    if (IsEnemyTarget(iplayers[i]) && nearestDistanceSqr > distanceSqr)
                    {
                        nearestUnit = iplayers[i];
                        nearestDistanceSqr = distanceSqr;
                    }
                }
            }
            return nearestUnit;
        }


        public override TaskStatus OnUpdate()
        {
            if (m_navAgent != null && m_navAgent.enabled)
            {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            NS_Actor.IActor actor = SelectNearestEnemy();
            if (NS_AI.AICommon.CommonFilter(actor) == false)
            {
                // The chosen player's ID and radius go to slots 20 and 23, which
                // AIPlayerRobotChooseNormalSkill reads back for the pre-target and the
                // attack-range padding.
                BB.SetULong(20, actor.GetID());
                BB.SetFloat(23, actor.GetActorData().Radius);
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }
    }
    
        
}

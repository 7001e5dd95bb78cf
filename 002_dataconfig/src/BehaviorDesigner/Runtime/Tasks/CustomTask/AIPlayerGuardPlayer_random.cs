/*
 * Behavior-tree action that stops the actor's navigation and picks a random hostile player. It
 * writes that player's ID to blackboard slot 20 and succeeds, or fails when there is none. In
 * multiplayer levels the candidate list is rebuilt on every tick from players that pass the common
 * filter, appear in the data center's enemy list and stand within range. Range defaults to 3 and
 * is replaced in OnAwake by the multi-enemy range config divided by 100 when that entry is valid.
 * In other levels the list persists across ticks, gaining players that pass the camp filter and
 * losing ones found dead.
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
    public class AIPlayerGuardPlayer_random : Action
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

            GlobalConfig globalConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_MULTI_ENEMY_RANGE);
            if (!globalConfig.Invalid())
            {
                // Converts hundredths to world units; for example, a stored 600 gives a range of
                // 6.
                range = globalConfig.GlobalValue / 100f;
            }
        }

        /// <summary>
        /// Persistent across ticks in single-player levels; multiplayer levels clear it at the
        /// start of each search.
        /// </summary>
        List<NS_Player.Player> enemyPlayerList = new List<NS_Player.Player>();

        List<NS_Player.IPlayer> players = new List<NS_Player.IPlayer>();

        NS_Actor.IActor SelectNearestEnemy()
        {
            if (Framework.GameKernel.IsInMultiPlayerLevel())
            {
                // Clearing first drops players that left range or the enemy list since the
                // previous tick.
                enemyPlayerList.Clear();
                players = LevelActorMgr.Instance.GetPlayerList();
                for (int i = 0; i < players.Count; ++i)
                {
                    NS_Player.Player player = players[i] as NS_Player.Player;
                    // The tests short-circuit in order, so the distance is computed only for
                    // players that pass the filter and are in the enemy list.
                    if (NS_AI.AICommon.CommonFilter(player) == false
                        && Framework.GameKernel.GetDataCenter().IsInEnemyList(player.GetID())
                        && Vector3.Distance(m_self.transForm.position, player.transForm.position) <= range)
                    {
                        enemyPlayerList.Add(player);
                    }
                }
            }
            else {
                players = LevelActorMgr.Instance.GetPlayerList();
                for (int i = 0; i < players.Count; ++i)
                {
                    NS_Player.Player player = players[i] as NS_Player.Player;
                    bool isInList = enemyPlayerList.Contains(player);
                    // Any unlisted player that CommonFilterWithCamp does not reject against this
                    // actor is added; there is no distance limit in this branch.
                    if (!isInList && !NS_AI.AICommon.CommonFilterWithCamp(m_self, player))
                    {
                        enemyPlayerList.Add(player);
                    }
                    else if (isInList && !player.IsAlive())
                    {
                        enemyPlayerList.Remove(player);
                    }
                }
            }

            if (enemyPlayerList.Count > 0)
            {
                // Any candidate can be chosen with no preference for distance, so the target can
                // change from tick to tick while several are listed.
                int index = Util.Random(0, enemyPlayerList.Count);
                return enemyPlayerList[index];
            }
            else
            {
                enemyPlayerList.Clear();
                
                return null;
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (m_navAgent != null && m_navAgent.enabled)
            {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            NS_Actor.IActor actor = SelectNearestEnemy();
            if (actor != null)
            {
                BB.SetULong(20, actor.GetID());
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }

        /// <summary>
        /// Straight-line cap for multiplayer candidates; stays 3 when the config entry is invalid.
        /// </summary>
        private float range = 3;
    }
    
        
}

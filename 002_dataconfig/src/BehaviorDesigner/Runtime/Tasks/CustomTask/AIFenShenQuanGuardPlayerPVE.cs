/*
 * Chooses the nearest player that passes the camp filter and lies within the guard radius. It uses
 * one pass with no HP or fenshen preference. OnUpdate publishes the player's ID, its radius and
 * the selected flag to the blackboard, or clears the flag. OnAwake must run first to cache the
 * blackboard, the actor itself and the follow actor.
 */
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;
using NS_Player;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("fen shen weapon of quan guard player enemy")]
    public class AIFenShenQuanGuardPlayerPVE : Action
    {
        /// <summary>
        /// Blackboard key for the guard radius. A missing key gives 0.
        /// </summary>
        public string BB_GuardRadiu;

        private IActor m_self;
        private BlackBoard BB;

        /// <summary>
        /// 修改为从类获得
        /// </summary>
        private NavMeshAgent m_navAgent;
        private IActor m_followActor;

        private float m_maxGuradDist;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            m_followActor = BehaviorCacheMgr.GetFollowActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // Reset on every tick before the selection runs.
            BB.SetBool(BlackBoard.KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET, false);
            IActor _player = FenShenQuanSelectEnemy();
            // The player is accepted when CommonFilter returns false.
            if (!AICommon.CommonFilter(_player))
            {
                BB.SetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY, _player.GetID());
                BB.SetFloat(BlackBoard.KEY_SELECT_TARGET_RADIO, _player.GetActorData().Radius);
                BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, true);
                return TaskStatus.SUCCESS;
            }

            // KEY_SELECT_TARGET_ENMEY keeps its old value; readers must check the flag.
            BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, false);
            return TaskStatus.FAILURE;
        }
        /// <summary>
        /// Refilled from the level's player list on every selection.
        /// </summary>
        List<IPlayer> iplayers = new List<IPlayer>();
        IActor FenShenQuanSelectEnemy()
        {
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu, 0);
            iplayers = LevelActorMgr.Instance.GetPlayerList();
            IActor playerRet = null;
            float fMinDis = float.MaxValue;
            float playerDis = 0;
            for (int i = 0; i < iplayers.Count; ++i)
            {
                if (AICommon.CommonFilterWithCamp(m_self, iplayers[i]) == false)
                {
                    // Players for which AICommon.IsAutoPlayWithoutMonster returns true are
                    // skipped.
                    if (AICommon.IsAutoPlayWithoutMonster(iplayers[i]))
                    {
                        continue;
                    }
                    // Distance is measured from the follow actor unless it is missing or
                    // KEY_IS_WEAPON_PVE is set.
                    if (m_followActor != null && !BB.GetBool(BlackBoard.KEY_IS_WEAPON_PVE))
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, iplayers[i].transForm.position);
                    }
                    else
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, iplayers[i].transForm.position); ;
                    }

                    // Both sides are squared. With a radius of 5 the limit is 25, so a player 6
                    // units away (36) is dropped.
                    if (playerDis > m_maxGuradDist * m_maxGuradDist)
                    {
                        continue;
                    }
                    // Strictly smaller wins, so among equal distances the first player in the list
                    // is kept.
                    if (fMinDis > playerDis)
                    {
                        fMinDis = playerDis;
                        playerRet = iplayers[i];
                    }
                }
            }
            // Null when no player qualified.
            return playerRet;
        }
    }
}

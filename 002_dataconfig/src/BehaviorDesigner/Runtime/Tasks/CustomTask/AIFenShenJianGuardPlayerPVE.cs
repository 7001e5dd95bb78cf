/*
 * Chooses a player for the owner to attack while guarding. Among players that pass the camp filter
 * and are inside the guard radius, it prefers the nearest player whose IsFenShen is false. It
 * returns the nearest IsFenShen player only when no other player qualifies. OnUpdate publishes the
 * result's ID, its radius and the selected flag to the blackboard, or clears the flag. OnAwake
 * must run first to cache the blackboard and actors.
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
    [TaskDescription("fen shen player(weapon type is jian) guard player")]
    public class AIFenShenJianGuardPlayerPVE : Action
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
        /// <summary>
        /// Captured at awake only; later changes to the cached follow actor are not seen here.
        /// </summary>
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
            IActor _player = FenShenJianSelectEnemy();
            // A false CommonFilter result accepts the player.
            if (!AICommon.CommonFilter(_player))
            {
                BB.SetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY, _player.GetID());
                BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, true);
                BB.SetFloat(BlackBoard.KEY_SELECT_TARGET_RADIO, _player.GetActorData().Radius);
                return TaskStatus.SUCCESS;
            }

            // The stored target ID is left unchanged; only the flag goes false.
            BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, false);
            return TaskStatus.FAILURE;
        }
        /// <summary>
        /// Refilled from the level's player list on every selection.
        /// </summary>
        List<IPlayer> iplayers = new List<IPlayer>();
        IActor FenShenJianSelectEnemy()
        {
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu, 0);
            iplayers = LevelActorMgr.Instance.GetPlayerList();
            // Two running bests are tracked in one pass: the nearest IsFenShen player and the
            // nearest other player.
            IActor m_playerFenshen, m_playerOther;
            m_playerFenshen = null;
            m_playerOther = null;
            float fMinDisFenShen = float.MaxValue;
            float fMinDis = float.MaxValue;
            float playerDis = 0;
            for (int i = 0; i < iplayers.Count; ++i)
            {
                if (AICommon.CommonFilterWithCamp(m_self, iplayers[i]) == false)
                {
                    // Players for which AICommon.IsAutoPlayWithoutMonster returns true are
                    // skipped.
                    if(AICommon.IsAutoPlayWithoutMonster(iplayers[i]))
                    {
                        continue;
                    }
                    // The follow actor is the origin unless it is missing or KEY_IS_WEAPON_PVE is
                    // set.
                    if (m_followActor != null && !BB.GetBool(BlackBoard.KEY_IS_WEAPON_PVE))
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, iplayers[i].transForm.position);
                    }
                    else
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, iplayers[i].transForm.position); ;
                    }

                    // Squared comparison: a radius of 8 admits squared distances up to 64.
                    if (playerDis > m_maxGuradDist * m_maxGuradDist)
                    {
                        continue;
                    }

                    // Each player updates only the best of its own group, so the two groups never
                    // compete on distance.
                    if (iplayers[i].IsFenShen)
                    {
                        if (fMinDisFenShen > playerDis)
                        {
                            m_playerFenshen = iplayers[i];
                            fMinDisFenShen = playerDis;
                        }
                    }
                    else
                    {
                        if (fMinDis > playerDis)
                        {
                            m_playerOther = iplayers[i];
                            fMinDis = playerDis;
                        }
                    }
                }
            }
            // Non-fenshen players always win. Example: another player at squared distance 50 is
            // returned even when a fenshen player sits at 4.
            if (m_playerOther != null)
            {
                return m_playerOther;
            }
            // Null when neither group produced a candidate.
            return m_playerFenshen;
        }
    }
}

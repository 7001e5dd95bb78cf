/*
 * Chooses a player for the owner to attack while guarding. It keeps players that pass the camp
 * filter and are inside the guard radius, then those with the lowest HP fraction, then the nearest
 * of them. OnAwake caches the blackboard, the actor itself, the nav agent and the follow actor
 * from BehaviorCacheMgr. OnUpdate runs the selection and publishes the target's ID, its radius and
 * the selected flag to the blackboard, or clears the flag on failure. OnAwake must run before
 * OnUpdate.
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
    [TaskDescription("fen shen weapon of gong guard player enemy int PVE mode")]
    public class AIFenShenGongGuardPlayerPVE : Action
    {
        /// <summary>
        /// Blackboard key for the guard radius. It defaults to 0 when missing, which leaves only
        /// targets at zero horizontal distance.
        /// </summary>
        public string BB_GuardRadiu;

        private IActor m_self;
        private BlackBoard BB;

        /// <summary>
        /// 修改为从类获得
        /// </summary>
        private NavMeshAgent m_navAgent;
        /// <summary>
        /// Captured once in OnAwake, so a follow actor stored in the cache afterwards is not used
        /// by this task.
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
            // Cleared on every tick before the selection runs.
            BB.SetBool(BlackBoard.KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET, false);
            IActor _player = FenShenGongSelectEnemy();
            // A false CommonFilter result marks the selected player as valid.
            if (!AICommon.CommonFilter(_player))
            {
                BB.SetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY, _player.GetID());
                BB.SetFloat(BlackBoard.KEY_SELECT_TARGET_RADIO, _player.GetActorData().Radius);
                BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, true);
                return TaskStatus.SUCCESS;
            }
            // Only the selected flag is reset; the stored target ID remains from the last success.
            BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, false);
            return TaskStatus.FAILURE;
        }
        /// <summary>
        /// Overwritten with the level's player list on every selection.
        /// </summary>
        List<IPlayer> iplayers = new List<IPlayer>();
        /// <summary>
        /// Players tied at the lowest HP fraction. The list is rebuilt on every call.
        /// </summary>
        List<IPlayer> tempPlayers = new List<IPlayer>();
        IActor FenShenGongSelectEnemy()
        {
            tempPlayers.Clear();
            IActor playerRet = null;
            // Read on every call, so radius changes by other nodes apply on the next tick.
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu, 0);
            iplayers = LevelActorMgr.Instance.GetPlayerList();
            float fMinBlood = float.MaxValue;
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
                    // The follow actor is the range origin only when it exists and
                    // KEY_IS_WEAPON_PVE is false; otherwise this actor is the origin.
                    if (m_followActor != null && !BB.GetBool(BlackBoard.KEY_IS_WEAPON_PVE))
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, iplayers[i].transForm.position);
                    }
                    else
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, iplayers[i].transForm.position); ;
                    }

                    // Squared comparison: a radius of 8 allows squared distances up to 64.
                    if (playerDis > m_maxGuradDist * m_maxGuradDist)
                    {
                        continue;
                    }
                    ActorData selfData = iplayers[i].GetActorData();
                    // Guards the Hp/MaxHp division against a null data object or a MaxHp that is
                    // not positive.
                    if (selfData == null || selfData.MaxHp <= 0)
                    {
                        continue;
                    }

                    // A strictly lower fraction, such as 20/100 = 0.2 against a minimum of 0.25,
                    // replaces the candidate list with this player.
                    if (fMinBlood > (float)selfData.Hp / selfData.MaxHp)
                    {
                        fMinBlood = (float)selfData.Hp / selfData.MaxHp;
                        if (tempPlayers.Count > 0)
                        {
                            tempPlayers.Clear();
                        }
                        tempPlayers.Add(iplayers[i]);
                    }
                    else if (fMinBlood == (float)selfData.Hp / selfData.MaxHp)  //血量比率相同
                    {
                        // Ties need exact float equality here, unlike the monster variant's 0.01
                        // tolerance, so 0.25 and 0.2501 do not tie.
                        tempPlayers.Add(iplayers[i]);
                    }
                }
            }
            if (tempPlayers.Count > 0)
            {
                float fMinDis = float.MaxValue;
                for (int i = 0; i < tempPlayers.Count; ++i)
                {
                    // The tie-break distance uses the follow actor whenever one is cached, without
                    // checking KEY_IS_WEAPON_PVE.
                    if (m_followActor != null)
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, tempPlayers[i].transForm.position);
                    }
                    else
                    {
                        playerDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, tempPlayers[i].transForm.position);
                    }
                    if (fMinDis > playerDis)
                    {
                        fMinDis = playerDis;
                        playerRet = tempPlayers[i];
                    }
                }
            }
            // Null if no player passed every filter.
            return playerRet;
        }
    }
}

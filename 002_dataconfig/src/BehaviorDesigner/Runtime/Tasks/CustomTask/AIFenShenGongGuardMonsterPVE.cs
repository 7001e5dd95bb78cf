/*
 * Chooses a monster for the owner to attack while guarding. It keeps monsters that pass the camp
 * filter and are inside the guard radius, then keeps those with the lowest HP fraction, then takes
 * the nearest of those. OnAwake caches the blackboard, the actor itself, the nav agent and the
 * follow actor from BehaviorCacheMgr. OnUpdate calls FenShenGongSelectEnemy and writes the chosen
 * target's ID and radius and a selected flag to the blackboard. OnAwake must run first, because
 * OnUpdate uses BB without a null check.
 */
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;
using NS_Monster;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("fen shen weapon of gong guard monster enemy int PVE mode")]
    public class AIFenShenGongGuardMonsterPVE : Action
    {
        /// <summary>
        /// Name of the blackboard float key that holds the guard radius. It is read with a default
        /// of 0, so an unset key keeps only targets at exactly the same horizontal spot.
        /// </summary>
        public string BB_GuardRadiu;

        private IActor m_self;
        private BlackBoard BB;
        /// <summary>
        /// Replaced by the level's monster list on every selection, so it holds nothing between
        /// calls that matters.
        /// </summary>
        List<IMonster> monsters = new List<IMonster>();
        /// <summary>
        /// Candidates that share the lowest HP fraction so far. It is cleared at the start of each
        /// selection and whenever a lower fraction is found.
        /// </summary>
        List<IMonster> tempMonsters = new List<IMonster>();
        /// <summary>
        /// 修改为从类获得
        /// </summary>
        private NavMeshAgent m_navAgent;
        /// <summary>
        /// Holds whatever BehaviorCacheMgr returned at awake time. A follow actor stored in the
        /// cache later is not picked up by this task.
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
            // Reset on every tick, before selection, whatever the outcome.
            BB.SetBool(BlackBoard.KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET, false);
            IActor _monster = FenShenGongSelectEnemy();
            // A false result from CommonFilter means the target is accepted; only then are its ID,
            // radius and the selected flag published.
            if (!AICommon.CommonFilter(_monster))
            {
                BB.SetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY, _monster.GetID());
                BB.SetFloat(BlackBoard.KEY_SELECT_TARGET_RADIO, _monster.GetActorData().Radius);
                BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, true);
                return TaskStatus.SUCCESS;
            }
            // Only the flag is cleared. KEY_SELECT_TARGET_ENMEY keeps its last value, so readers
            // should check KEY_IS_SELECT_TARGET first.
            BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, false);
            return TaskStatus.FAILURE;
        }

        IActor FenShenGongSelectEnemy()
        {
            tempMonsters.Clear();
            IActor monsterRet = null;
            // Re-read on every call, so a radius written by another node, such as
            // AIFenShenInitGuard, takes effect on the next tick.
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu, 0);
            monsters = LevelActorMgr.Instance.GetMonsterList();
            float fMinBlood = float.MaxValue;
            float monsterDis = 0;
            for (int i = 0; i < monsters.Count; ++i)
            {
                // A false result means the monster passes the camp check and stays a candidate.
                if (AICommon.CommonFilterWithCamp(m_self, monsters[i]) == false)
                {
                    if(AICommon.IsAutoPlayWithoutMonster(monsters[i]))
                    {
                        continue;
                    }
                    // Range is measured from the follow actor, unless there is none or
                    // KEY_IS_WEAPON_PVE is set; then it is measured from this actor.
                    if (m_followActor != null && !BB.GetBool(BlackBoard.KEY_IS_WEAPON_PVE))
                    {
                        monsterDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, monsters[i].transForm.position);
                    }
                    else
                    {
                        monsterDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, monsters[i].transForm.position);
                    }

                    // Both sides are squared. With a radius of 8 the limit is 64, so a monster 9
                    // units away horizontally (81) is skipped.
                    if (monsterDis > m_maxGuradDist * m_maxGuradDist)
                    {
                        continue;
                    }
                    ActorData selfData = monsters[i].GetActorData();
                    // Skipping a null data object or a MaxHp of 0 or less keeps the Hp/MaxHp
                    // division below from dividing by zero.
                    if (selfData == null || selfData.MaxHp <= 0)
                    {
                        continue;
                    }
                    // Example: if the current minimum is 0.5 and this monster has 30/100 = 0.3,
                    // the minimum becomes 0.3 and the list restarts with this monster alone.
                    if (fMinBlood > (float)selfData.Hp / selfData.MaxHp)
                    {
                        fMinBlood = (float)selfData.Hp / selfData.MaxHp;
                        if (tempMonsters.Count > 0)
                        {
                            tempMonsters.Clear();
                        }
                        tempMonsters.Add(monsters[i]);
                    }
                    else if (Mathf.Abs(fMinBlood - (float)selfData.Hp / selfData.MaxHp) < 0.01f)  //血量比率相同
                    {
                        // Near-ties within 0.01 join the list without moving the minimum. Against
                        // a minimum of 0.30, a fraction of 0.305 is added, while 0.32 is ignored.
                        tempMonsters.Add(monsters[i]);
                    }
                }
            }
            if (tempMonsters.Count > 0)
            {
                float fMinDis = float.MaxValue;
                // Among the equally wounded candidates, the one with the smallest squared
                // horizontal distance wins.
                for (int i = 0; i < tempMonsters.Count; ++i)
                {
                    // This pass uses the follow actor whenever one is cached and does not check
                    // KEY_IS_WEAPON_PVE, unlike the range check above.
                    if (m_followActor != null)
                    {
                        monsterDis = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, tempMonsters[i].transForm.position);
                    }
                    else
                    {
                        monsterDis = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, tempMonsters[i].transForm.position);
                    }
                    if (fMinDis > monsterDis)
                    {
                        fMinDis = monsterDis;
                        monsterRet = tempMonsters[i];
                    }
                }
            }
            // Null when no monster survived the filters.
            return monsterRet;
        }
    }
}

/*
 * Picks a new attack target inside an instance when another enemy's threat value sufficiently
 * exceeds that of the current blackboard target. OnAwake turns a global percentage setting into a
 * ratio. Each update runs a threat scan and writes its pick to the blackboard attack target. The
 * three scans differ only in the list they walk: all level actors, players, or monsters.
 */
using System.Collections.Generic;

using NS_Battle;
using NS_Actor;
using NS_Monster;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 选择敌对目标作为被攻击目标 副本里面
    /// </summary>
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChangeGuardEnemy. fuben")]
    public class AIPlayerChangeGuardEnemy : AIActionBase
    {
        public string BB_SkillRange;
        public override void OnAwake()
        {
            base.OnAwake();
            // The global value is a percentage. For example, 200 becomes 2.0, which means a
            // candidate's threat must exceed the current target's threat by more than 200 percent.
            changeValue = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_AUTOPLAY_CHANGE_TARGET_THREAT_PCT).GlobalValue / 100.0f;
        }

		public override TaskStatus OnUpdate()
		{
            IActor enemy = null;
            switch (NS_AI.EnumAutoPlayPriType.eNone)
            {
                case EnumAutoPlayPriType.eNone:
                    enemy = ChangeEnemyByThreatValue();
                    break;
                case EnumAutoPlayPriType.eMonsterFrist:
                    enemy = ChangeMonsterEnemyByThreatValue();
                    break;
                case EnumAutoPlayPriType.ePlayerFrist:
                    enemy = ChangePlayerEnemyByThreatValue();
                    break;
                default:
                    break;
            };

            // When no candidate qualifies, the blackboard target is left unchanged and the task
            // fails.
            if (!AICommon.CommonFilter(enemy))
            {
                m_blackBoard.SetULong(AINames.BB_attackTarget, enemy.GetID());
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
		}

        /// <summary>
        /// This value only applies until OnAwake replaces it.
        /// </summary>
        float changeValue = 200;
        /// <summary>
        /// 根据威胁值
        /// </summary>
        /// <returns></returns>
        private IActor ChangeEnemyByThreatValue()
        {
            // Scans all level actors that pass the camp and auto-play filters. A candidate
            // qualifies when (threat - current) / current > changeValue, and among qualifiers the
            // highest threat wins. For example, with changeValue 2.0 and a current threat of 100,
            // candidates with 250 and 400 give ratios of 1.5 and 3.0, so 400 is chosen.
            IActor enemy = null;
            List<IActor> enemyList = LevelActorMgr.Instance.GetActorList();
            uint candidateThreatValue = 0;
            // Without a current target the base is 1, so with changeValue 2.0 any threat of 4 or
            // more qualifies. A current target with threat 0 blocks every switch through the
            // curThreatValue != 0 test.
            uint curThreatValue = 1;
            ulong actorId = m_blackBoard.GetULong(AINames.BB_attackTarget);
            IActor curEnemy = LevelActorMgr.Instance.GetActor(actorId);
            if (null != curEnemy)
            {
                curThreatValue = curEnemy.GetActorData().ThreatValue;
            }

            for (int i = 0; i < enemyList.Count; i++)
            {
                if (!AICommon.CommonFilterWithCamp(m_self, enemyList[i]) && !AICommon.IsAutoPlayWithoutMonster(enemyList[i]))
                {
                    uint threatValue = enemyList[i].GetActorData().ThreatValue;
                    // The float cast makes the subtraction signed. A candidate with less threat
                    // than the current target therefore gives a negative ratio instead of wrapping
                    // around.
                    if (curThreatValue != 0 && (((float)threatValue - curThreatValue) / curThreatValue) > changeValue)
                    {
                        // The strict > keeps the first actor found when threat values tie.
                        if (threatValue > candidateThreatValue)
                        {
                            candidateThreatValue = threatValue;
                            enemy = enemyList[i];
                        }
                        
                    }
                }
            }
            return enemy;
        }
        private IActor ChangePlayerEnemyByThreatValue()
        {
            // Applies the same rule as ChangeEnemyByThreatValue to the level's player list.
            IActor enemy = null;
            List<NS_Player.IPlayer> enemyList = LevelActorMgr.Instance.GetPlayerList();
            uint candidateThreatValue = 0;
            uint curThreatValue = 1;
            ulong actorId = m_blackBoard.GetULong(AINames.BB_attackTarget);
            IActor curEnemy = LevelActorMgr.Instance.GetActor(actorId);
            if (null != curEnemy)
            {
                curThreatValue = curEnemy.GetActorData().ThreatValue;
            }

            for (int i = 0; i < enemyList.Count; i++)
            {
                if (!AICommon.CommonFilterWithCamp(m_self, enemyList[i]) && !AICommon.IsAutoPlayWithoutMonster(enemyList[i]))
                {
                    uint threatValue = enemyList[i].GetActorData().ThreatValue;
                    if (curThreatValue != 0 && (((float)threatValue - curThreatValue) / curThreatValue) > changeValue)
                    {
                        if (threatValue > candidateThreatValue)
                        {
                            candidateThreatValue = threatValue;
                            enemy = enemyList[i];
                        }

                    }
                }
            }
            return enemy;
        }
        private IActor ChangeMonsterEnemyByThreatValue()
        {
            // Applies the same rule as ChangeEnemyByThreatValue to the level's monster list.
            IActor enemy = null;
            List<IMonster> enemyList = LevelActorMgr.Instance.GetMonsterList();
            uint candidateThreatValue = 0;
            uint curThreatValue = 1;
            ulong actorId = m_blackBoard.GetULong(AINames.BB_attackTarget);
            IActor curEnemy = LevelActorMgr.Instance.GetActor(actorId);
            if (null != curEnemy)
            {
                curThreatValue = curEnemy.GetActorData().ThreatValue;
            }

            for (int i = 0; i < enemyList.Count; i++)
            {
                if (!AICommon.CommonFilterWithCamp(m_self, enemyList[i]) && !AICommon.IsAutoPlayWithoutMonster(enemyList[i]))
                {
                    uint threatValue = enemyList[i].GetActorData().ThreatValue;
                    if (curThreatValue != 0 && (((float)threatValue - curThreatValue) / curThreatValue) > changeValue)
                    {
                        if (threatValue > candidateThreatValue)
                        {
                            candidateThreatValue = threatValue;
                            enemy = enemyList[i];
                        }

                    }
                }
            }
            return enemy;
        }
    }
}

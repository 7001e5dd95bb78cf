/*
 * Chooses the enemy an auto-playing player attacks inside an instance and stores it on the
 * blackboard. OnAwake zeroes every level actor's ThreatValue, gathers the children of a scene
 * object named Dodge for reachability tests and loads distance bands from the profession-state
 * config. Each OnUpdate refreshes a scene-wide lock range held in static fields. GetEnemy then
 * takes the locked enemy if there is one; otherwise it scans actor lists in the order FirstAttack
 * sets and scores candidates in the mode AttackPriority sets. A found enemy is written to
 * blackboard keys 20, 23 and 21, and OnPause repeats this on resume, preferring a pending
 * prognosis target.
 */
using BehaviorDesigner.Runtime;
using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Monster;
using NS_Player;
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerGuardEnemy. fuben")]
    public class AIPlayerGuardEnemy : AIActionBase
    {
        /// <summary>
        /// Children of the Dodge object, passed to the reachability check. The list is empty when
        /// that object is absent or has no children.
        /// </summary>
        private List<Transform> dodge = new List<Transform>();

        /// <summary>
        /// Config band limits. Each value scaled by 0.01 gives a band's upper bound, and the raw
        /// value is the band ID.
        /// </summary>
        private List<uint> m_GuardDistanceGroups = new List<uint>();

        /// <summary>
        /// These are static, so every instance shares one lock range and scene ID, and the first
        /// update in a new scene refreshes both.
        /// </summary>
        private static int attackDis;

        private static uint currSceneID;

        public override void OnAwake()
        {
            base.OnAwake();
            // Without an actor or its data, the task keeps empty dodge and band lists.
            if (this.m_self == null || this.m_self.GetActorData() == null)
            {
                return;
            }
            List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
            if (actorList != null && actorList.Count > 0)
            {
                for (int i = 0; i < actorList.Count; i++)
                {
                    if (actorList[i] != null && actorList[i].GetActorData() != null)
                    {
                        // Threat is cleared on every actor in the level, not only on enemies.
                        actorList[i].GetActorData().ThreatValue = 0u;
                    }
                }
            }
            this.dodge.Clear();
            GameObject gameObject = GameObject.Find("Dodge");
            if (gameObject != null && gameObject.transform.childCount > 0)
            {
                for (int j = 0; j < gameObject.transform.childCount; j++)
                {
                    this.dodge.Add(gameObject.transform.GetChild(j));
                }
            }
            uint professionState = (uint)this.m_self.GetActorData().GetIntValue(29u);
            // The bands depend on both the profession state (int value 29) and the actor's config
            // ID.
            ProfessionState professionStateByTowKey = GameKernel.GetDataCenter().GetResBinData().GetProfessionStateByTowKey(professionState, this.m_self.GetActorData().GetConfigID());
            this.m_GuardDistanceGroups = (List<uint>)professionStateByTowKey.autoPlayInnerDist;
        }

        public override TaskStatus OnUpdate()
        {
            // A currSceneID of 0 counts as not yet loaded. A lock range of 0 in the scene config
            // becomes 10000, which only the hp-rate mode uses as a cap.
            if (AIPlayerGuardEnemy.currSceneID == 0u || AIPlayerGuardEnemy.currSceneID != SceneMgr.Instance.SceneId)
            {
                AIPlayerGuardEnemy.currSceneID = SceneMgr.Instance.SceneId;
                AIPlayerGuardEnemy.attackDis = SceneMgr.Instance.SceneConfig.autoFightLockRange;
                if (AIPlayerGuardEnemy.attackDis == 0)
                {
                    AIPlayerGuardEnemy.attackDis = 10000;
                }
            }
            IActor enemy = this.GetEnemy();
            // CommonFilter returning false means the enemy is usable. On failure only flag 21 is
            // cleared, and keys 20 and 23 keep their old values.
            if (!AICommon.CommonFilter(enemy))
            {
                this.m_blackBoard.SetULong(20u, enemy.GetID());
                this.m_blackBoard.SetFloat(23u, enemy.GetActorData().Radius);
                this.m_blackBoard.SetBool(21u, true);
                return TaskStatus.Success;
            }
            this.m_blackBoard.SetBool(21u, false);
            return TaskStatus.Failure;
        }

        private IActor GetEnemy()
        {
            IActor iActor = null;
            // A locked target wins outright without filtering; OnUpdate then rejects it through
            // CommonFilter if it no longer qualifies.
            if (this.m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET, 0u) > 0uL)
            {
                iActor = LevelActorMgr.Instance.GetActor(this.m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET, 0u));
            }
            else
            {
                EnumAutoPlayPriType enumAutoPlayPriType = EnumAutoPlayPriType.eNone;
                EnumAutoPlayPriType pri = EnumAutoPlayPriType.eDistance;
                if (this.m_self.GetActorData() != null)
                {
                    // Both settings are shifted before use: FirstAttack by -1 to give the list
                    // order, and AttackPriority by +100 to give the scoring mode.
                    enumAutoPlayPriType = (EnumAutoPlayPriType)(this.m_self.GetActorData().FirstAttack - 1u);
                    pri = (EnumAutoPlayPriType)(this.m_self.GetActorData().AttackPriority + 100u);
                }
                // eNone scans all actors. Monster-first and player-first scan that list first and
                // fall back to all actors when it yields nothing usable. Any other value returns
                // null.
                switch (enumAutoPlayPriType)
                {
                    case EnumAutoPlayPriType.eNone:
                        iActor = this.SelectEnemyByThreatValue<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                        return iActor;
                    case EnumAutoPlayPriType.eMonsterFrist:
                        iActor = this.SelectEnemyByThreatValue<IMonster>(pri, LevelActorMgr.Instance.GetMonsterList());
                        if (!AICommon.CommonFilter(iActor))
                        {
                            return iActor;
                        }
                        iActor = this.SelectEnemyByThreatValue<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                        return iActor;
                    case EnumAutoPlayPriType.ePlayerFrist:
                        break;
                    default:
                        return iActor;
                }
                iActor = this.SelectEnemyByThreatValue<IPlayer>(pri, LevelActorMgr.Instance.GetPlayerList());
                if (AICommon.CommonFilter(iActor))
                {
                    iActor = this.SelectEnemyByThreatValue<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                }
            }
            return iActor;
        }

        /// <summary>
        /// A single pass that keeps the best candidate so far. The seed holds maximum distance,
        /// group and angle and an hp rate of 1, so the first qualifying enemy normally replaces it.
        /// Returns the default (null) when nothing qualifies.
        /// </summary>
        private T SelectEnemyByThreatValue<T>(EnumAutoPlayPriType pri, List<T> enemyList) where T : IActor
        {
            GuardEnemyData<T> result = new GuardEnemyData<T>
            {
                DistanceGroup = 2147483647,
                CurDistance = 3.40282347E+38f,
                CurAngle = 3.40282347E+38f,
                curHpRate = 1f
            };
            for (int i = 0; i < enemyList.Count; i++)
            {
                // Skips enemies rejected by the camp filter or by IsAutoPlayWithoutMonster, and
                // skips beasts while the pet battle's isPetLock is 1.
                if (!AICommon.CommonFilterWithCamp(this.m_self, enemyList[i]) && !AICommon.IsAutoPlayWithoutMonster(enemyList[i]))
                {
                    if (GameKernel.GetAIBeastSystem().GetPetBattle().isPetLock != 1u || !enemyList[i].IsBeast)
                    {
                        // Blackboard flag 41 bypasses the move check around the dodge points.
                        if (this.m_blackBoard.GetBool(41u, false) || AICommon.IsCanMoveTo(this.dodge, this.m_self.transForm.position, enemyList[i].transForm.position, -1))
                        {
                            // Distance mode keeps the nearest enemy by nav-mesh distance. On a tie
                            // the earlier enemy stays.
                            if (pri == EnumAutoPlayPriType.eDistance)
                            {
                                float distance = (float)AICommon.CalcDistanceByNavMesh(this.m_self.transForm.position, enemyList[i].transForm.position, true, -1);
                                if (distance < result.CurDistance)
                                {
                                    result.Enemy = enemyList[i];
                                    result.CurDistance = distance;
                                }
                            }
                            else
                            {
                                if (pri == EnumAutoPlayPriType.eHpRate)
                                {
                                    bool isBetter = false;
                                    // Hp mode: the lowest Hp/MaxHp wins, near-equal rates go to
                                    // the nearer enemy, and only enemies closer than attackDis
                                    // count. For example, 0.4 at 12 then 0.4 at 8 picks the
                                    // second, and 0.3 at 20000 is ignored under the 10000 default.
                                    float hpRate = (float)enemyList[i].GetActorData().Hp / enemyList[i].GetActorData().MaxHp;
                                    float distance = (float)AICommon.CalcDistanceByNavMesh(this.m_self.transForm.position, enemyList[i].transForm.position, true, -1);
                                    if (hpRate < result.curHpRate)
                                    {
                                        isBetter = true;
                                    }
                                    else
                                    {
                                        if (hpRate - result.curHpRate < float.Epsilon)
                                        {
                                            isBetter = (distance < result.CurDistance);
                                        }
                                    }
                                    if (isBetter && distance < AIPlayerGuardEnemy.attackDis)
                                    {
                                        result.Enemy = enemyList[i];
                                        result.curHpRate = hpRate;
                                        result.CurDistance = distance;
                                    }
                                }
                                else
                                {
                                    // Any other mode: the lower distance band wins, and within a
                                    // band the smaller CalcAngle value wins.
                                    bool isBetter = false;
                                    float distance = (float)AICommon.CalcDistanceByNavMesh(this.m_self.transForm.position, enemyList[i].transForm.position, true, -1);
                                    float angle = AICommon.CalcAngle(enemyList[i], this.m_self);
                                    int distanceGroup = this.GetDistanceGroup(distance);
                                    if (distanceGroup < result.DistanceGroup)
                                    {
                                        isBetter = true;
                                    }
                                    else
                                    {
                                        if (distanceGroup == result.DistanceGroup)
                                        {
                                            isBetter = (angle < result.CurAngle);
                                        }
                                    }
                                    if (isBetter)
                                    {
                                        result.DistanceGroup = distanceGroup;
                                        result.CurDistance = distance;
                                        result.CurAngle = angle;
                                        result.Enemy = enemyList[i];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result.Enemy;
        }

        /// <summary>
        /// Returns the ID of the band that strictly contains the distance, or int.MaxValue. For
        /// example, with [500, 1000] the bands are (0,5) and (5,10): 7 gives 1000, while exactly 5
        /// or 12 give int.MaxValue. Lower bands win only while the config is ascending.
        /// </summary>
        private int GetDistanceGroup(float distance)
        {
            float upperBound = 0f;
            for (int i = 0; i < this.m_GuardDistanceGroups.Count; i++)
            {
                float lowerBound = upperBound;
                upperBound = this.m_GuardDistanceGroups[i] * 0.01f;
                if (lowerBound < distance && distance < upperBound)
                {
                    return (int)this.m_GuardDistanceGroups[i];
                }
            }
            return 2147483647;
        }

        public override void OnPause(bool paused)
        {
            // Runs only on resume. The prognosis target is cleared so it is used once, and
            // GetEnemy fills in when none was set. Unlike OnUpdate, failing to find an enemy
            // leaves flag 21 as it was.
            if (!paused && this.m_self != null)
            {
                IActor actor = LevelActorMgr.Instance.GetActor(this.m_self.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PROGNSISENEMY_TARGET, 0u));
                this.m_self.targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_PROGNSISENEMY_TARGET, 0uL, 0u, true);
                if (actor == null)
                {
                    actor = this.GetEnemy();
                }
                if (!AICommon.CommonFilter(actor))
                {
                    this.m_blackBoard.SetULong(20u, actor.GetID());
                    this.m_blackBoard.SetFloat(23u, actor.GetActorData().Radius);
                    this.m_blackBoard.SetBool(21u, true);
                }
            }
        }
    }
}

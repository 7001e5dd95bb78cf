/*
 * Chooses the enemy an auto-playing player attacks outdoors, limited to a circle around a guard
 * point, and stores it on the blackboard. OnAwake zeroes every level actor's ThreatValue and loads
 * distance bands from the profession-state config. Each OnUpdate first sends one-time drink
 * settings to Lua through DrinkFunc. GetEnemy then re-reads the guard point and radius from the
 * blackboard and takes the locked enemy or scans actor lists in the order FirstAttack sets. A
 * found enemy goes to keys 20, 21 and 23. OnPause repeats this on resume, and OnBehaviorComplete
 * sends the stop command and re-arms the one-time messages.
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
    [TaskDescription("AIPlayerGuardEnemyByPoint. outdoor")]
    public class AIPlayerGuardEnemyByPoint : AIActionBase
    {
        /// <summary>
        /// Refreshed from blackboard vector key 26 on every GetEnemy call.
        /// </summary>
        private Vector3 m_guardPoint = Vector3.zero;

        /// <summary>
        /// Config band limits. Each value scaled by 0.01 gives a band's upper bound, and the raw
        /// value is the band ID.
        /// </summary>
        private List<uint> m_GuardDistanceGroups = new List<uint>();

        /// <summary>
        /// Name of the blackboard float holding the guard radius. It is read with default 0, and a
        /// radius of 0 admits no enemy at all.
        /// </summary>
        public string BB_GuardRadiu;

        private float m_maxGuradDist;

        /// <summary>
        /// One-shot latches for DrinkFunc. Each stays true until its Lua message has been sent in
        /// the current run.
        /// </summary>
        private bool isUseDrink = true;

        private bool isUseDrinkTip = true;

        public override void OnAwake()
        {
            base.OnAwake();
            List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
            if (actorList != null && actorList.Count > 0)
            {
                for (int i = 0; i < actorList.Count; i++)
                {
                    if (actorList[i].GetActorData() != null)
                    {
                        // Threat is cleared on every actor in the level, not only on enemies.
                        actorList[i].GetActorData().ThreatValue = 0u;
                    }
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
            // Drink settings are checked before the target search on every update, but each
            // message goes out only once per run.
            this.DrinkFunc(false);
            IActor enemy = this.GetEnemy();
            // CommonFilter returning false means the enemy is usable. On failure only flag 21 is
            // cleared, and keys 20 and 23 keep their old values.
            if (!AICommon.CommonFilter(enemy))
            {
                this.m_blackBoard.SetULong(20u, enemy.GetID());
                this.m_blackBoard.SetBool(21u, true);
                this.m_blackBoard.SetFloat(23u, enemy.GetActorData().Radius);
                return TaskStatus.Success;
            }
            this.m_blackBoard.SetBool(21u, false);
            return TaskStatus.Failure;
        }

        private IActor GetEnemy()
        {
            IActor iActor = null;
            // The guard point and radius are re-read on every search, so a moved point or changed
            // radius takes effect immediately.
            this.m_guardPoint = this.m_blackBoard.GetVector3(26u);
            this.m_maxGuradDist = this.m_blackBoard.GetFloat(this.BB_GuardRadiu, 0f);
            // A locked target wins outright, even outside the guard circle, and is not filtered
            // here.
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
                    // FirstAttack is shifted by -1 to give the list order, and AttackPriority by
                    // +100 to give the scoring mode.
                    enumAutoPlayPriType = (EnumAutoPlayPriType)(this.m_self.GetActorData().FirstAttack - 1u);
                    pri = (EnumAutoPlayPriType)(this.m_self.GetActorData().AttackPriority + 100u);
                }
                // eNone scans all actors. Monster-first and player-first scan that list first,
                // then fall back to all actors. Any other value returns null.
                switch (enumAutoPlayPriType)
                {
                    case EnumAutoPlayPriType.eNone:
                        iActor = this.SelectEnemyByThreatValueAndPoint<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                        return iActor;
                    case EnumAutoPlayPriType.eMonsterFrist:
                        iActor = this.SelectEnemyByThreatValueAndPoint<IMonster>(pri, LevelActorMgr.Instance.GetMonsterList());
                        if (!AICommon.CommonFilter(iActor))
                        {
                            return iActor;
                        }
                        iActor = this.SelectEnemyByThreatValueAndPoint<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                        return iActor;
                    case EnumAutoPlayPriType.ePlayerFrist:
                        break;
                    default:
                        return iActor;
                }
                iActor = this.SelectEnemyByThreatValueAndPoint<IPlayer>(pri, LevelActorMgr.Instance.GetPlayerList());
                if (AICommon.CommonFilter(iActor))
                {
                    iActor = this.SelectEnemyByThreatValueAndPoint<IActor>(pri, LevelActorMgr.Instance.GetActorList());
                }
            }
            return iActor;
        }

        private T SelectEnemyByThreatValueAndPoint<T>(EnumAutoPlayPriType pri, List<T> enemyList) where T : IActor
        {
            // sqrDist is set only when the guard point is not NaN. With a NaN point it stays 0, and
            // every enemy passes a positive radius.
            float sqrDist = 0f;
            GuardEnemyData<T> result = new GuardEnemyData<T>
            {
                DistanceGroup = 2147483647,
                CurDistance = 3.40282347E+38f,
                CurAngle = 3.40282347E+38f,
                curHpRate = 1f
            };
            for (int i = 0; i < enemyList.Count; i++)
            {
                // Skips enemies rejected by the camp filter or by IsAutoPlayWithoutMonster. No
                // pet-lock check is made here.
                if (!AICommon.CommonFilterWithCamp(this.m_self, enemyList[i]) && !AICommon.IsAutoPlayWithoutMonster(enemyList[i]))
                {
                    if (!UtilTool.CheckVector3NAN(this.m_guardPoint))
                    {
                        // Squared distance from the guard point, computed by GetSqrDistNoYAxis.
                        sqrDist = UtilTool.GetSqrDistNoYAxis(this.m_guardPoint, enemyList[i].transForm.position);
                    }
                    // Comparing squares avoids a square root, and the test is strict. For example,
                    // radius 10 admits an enemy at squared distance 64 (8 away) but not one at
                    // 100.
                    if (this.m_maxGuradDist * this.m_maxGuradDist > sqrDist)
                    {
                        // Flag 41 bypasses the reachability test, which is given no dodge list
                        // here.
                        if (this.m_blackBoard.GetBool(41u, false) || AICommon.IsCanMoveTo(null, this.m_self.transForm.position, enemyList[i].transForm.position, -1))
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
                                    // Hp mode: the lowest Hp/MaxHp wins and near-equal rates go to
                                    // the nearer enemy. No lock-range cap applies beyond the guard
                                    // circle.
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
                                    if (isBetter)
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
        /// example, with [500, 1000], 7 gives 1000, while exactly 5 or 12 give int.MaxValue.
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

        public override void OnBehaviorComplete()
        {
            // Sends stop command 3, then re-arms both latches so the next run sends commands 1 and
            // 2 again when they are enabled.
            this.DrinkFunc(true);
            this.isUseDrink = true;
            this.isUseDrinkTip = true;
        }

        public override void OnPause(bool paused)
        {
            // Runs only on resume. The prognosis target is consumed once, with GetEnemy as the
            // fallback. Failing to find an enemy leaves flag 21 unchanged.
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

        /// <summary>
        /// Sends command 1 when the actor's IsUseDrink is 1 and command 2 when IsUseDrinkTip is 1,
        /// each at most once until the latches are re-armed. Command 3 goes out on every stopDrink
        /// call, whatever the actor's settings.
        /// </summary>
        private void DrinkFunc(bool stopDrink = false)
        {
            uint isUseDrink = this.m_self.GetActorData().IsUseDrink;
            uint isUseDrinkTip = this.m_self.GetActorData().IsUseDrinkTip;
            if (isUseDrink == 1u && this.isUseDrink)
            {
                this.isUseDrink = false;
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 1);
            }
            if (isUseDrinkTip == 1u && this.isUseDrinkTip)
            {
                this.isUseDrinkTip = false;
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 2);
            }
            if (stopDrink)
            {
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 3);
            }
        }
    }
}

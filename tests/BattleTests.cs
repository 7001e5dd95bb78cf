// Tests of the battle part: a skill hit dealing the calculated damage, buffs and their triggers (add buff, do hurt), layered
// buffs, hurt statistics, missiles, the animator's clip cache, the hit roll of the damage calculation, a scope hit's
// offset and target filter. The fighters are training-dummy monsters built by the kernel's actor factory from the shipped
// config tables.
using System;
using System.Collections.Generic;
using Framework;
using NS_Actor;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using cs;

public class BattleTests
{
    static void Fight(Action<IActor, IActor> fight)
    {
        Tests.Config.ConfigData.Install();
        GDataCPPRelated.Init();
        // The dummies' skill 110001 is one circle hit (order 1, radius 5) at its start (the shipped file).
        SkillCfgDataMgr.Instance.UnInitialize();
        // A kernel an earlier test left running would lose its place to this one and run on unseen.
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameObject kernelGo = new GameObject("kernel");
        kernelGo.AddComponent<GameKernel>();
        IActor a = null, b = null;
        try
        {
            a = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 11UL, 200001);
            b = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 12UL, 200001);
            LevelActorMgr.Instance.AddActor(a, a.GetID());
            LevelActorMgr.Instance.AddActor(b, b.GetID());
            fight(a, b);
        }
        finally
        {
            foreach (IActor actor in new[] { a, b })
            {
                if (actor == null) continue;
                LevelActorMgr.Instance.RemoveActor(actor);
                if (actor.gameObject != null) UnityEngine.Object.DestroyImmediate(actor.gameObject);
            }
            UnityEngine.Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void BuffFiresItsTimerTriggerWhoseActionAddsASecondBuffAndBothExpire()
    {
        Fight((a, b) =>
        {
            b.AddBuffOrPerf(9001, a, 1, true);
            // The trigger's timer fires at once: its action adds buff 9002 to the owner.
            Assert.True(b.BuffCtrl.IsHadBuff(9001));
            Assert.True(b.BuffCtrl.IsHadBuff(9002));

            // 9002 runs out after its second, and the next 0.5 s tick of the trigger adds it again
            // (the tick and the expiry fall on the same frame, so either may come first).
            float start = Time.time;
            Assert.True(EngineLoop.RunUntil(() => !b.BuffCtrl.IsHadBuff(9002), 300));
            Assert.InRange(Time.time - start, 0.9f, 1.1f);
            Assert.True(EngineLoop.RunUntil(() => b.BuffCtrl.IsHadBuff(9002), 300));
            Assert.InRange(Time.time - start, 0.9f, 1.6f);
            Assert.True(b.BuffCtrl.IsHadBuff(9001));

            Assert.True(EngineLoop.RunUntil(() => !b.BuffCtrl.IsHadBuff(9001), 300));
            Assert.InRange(Time.time - start, 1.9f, 2.1f);
            Assert.True(EngineLoop.RunUntil(() => !b.BuffCtrl.IsHadBuff(9002), 300));
            Assert.InRange(Time.time - start, 1.9f, 2.7f);
        });
    }

    [Fact]
    public void BuffTriggerDoesHurtToItsOwnerByTheCastersAttribute()
    {
        Fight((a, b) =>
        {
            a.AttributeCalcCtrl.SetFinalVal((uint)EnumPlayerExtraAttr.ENUM_OUT_ATT, 300);
            ActorData data = b.GetActorData();
            data.MaxHp = 1000;
            data.Hp = 1000;

            b.AddBuffOrPerf(9003, a, 1, true);
            // Half the caster's outer attack, taken at once by the trigger's do-hurt action.
            Assert.Equal(850L, data.Hp);
        });
    }

    // The heal a dot of logic 203 gives (its ticks store the amount under a key of its own, not the HP).
    [Fact]
    public void AMaxHPHealBuffHealsItsPercentRaisedByTheLevelsStep()
    {
        Fight((a, b) =>
        {
            b.GetActorData().MaxHp = 1000;
            // Buff 9005 heals 10% of max HP, and each level 1% more: at level 5, 15% of 1000.
            dataconfig.BuffConfig heal = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData(9005);
            Assert.Equal(150d, NS_Battle.BuffCalcCenter.Instance.CalcValue(a, b, Vector3.zero, heal, 5), 3);
        });
    }

    [Fact]
    public void ALayeredAttributeBuffAddsItsShareForEachLayerAndTakesItAllOffWhenItExpires()
    {
        Fight((a, b) =>
        {
            // Buff 9004 stacks (mutex type 2); each layer adds 100 to attribute 258.
            b.AddBuffOrPerf(9004, a, 1, true);
            b.AddBuffOrPerf(9004, a, 1, true);
            Assert.Equal(2u, b.BuffCtrl.GetBuffPropert(9004).GetCurLayer());
            Assert.Equal(200d, b.AttributeCalcCtrl.GetBuffVal(258u));

            Assert.True(EngineLoop.RunUntil(() => !b.BuffCtrl.IsHadBuff(9004), 300));
            Assert.Equal(0d, b.AttributeCalcCtrl.GetBuffVal(258u));
        });
    }

    // The animator's clip cache: once full, a new clip unloads the one unused longest, and a read
    // counts as a use.
    [Fact]
    public void TheClipCacheUnloadsTheClipUnusedLongestWhenANewOneOverfillsIt()
    {
        var unloaded = new List<string>();
        var cache = new NS_Battle.LRU<string>(2, new NS_Battle.MotionUnLoadEvent<string>(unloaded.Add));
        cache.Add("run", "run clip");
        cache.Add("jump", "jump clip");
        Assert.Equal("run clip", cache.Get("run"));

        cache.Add("fall", "fall clip");
        Assert.Equal(new[] { "jump" }, unloaded);
        Assert.True(cache.IsContain("run"));
        Assert.True(cache.IsContain("fall"));
    }

    // The hit roll: the caster's hit (100, its fight row) against the target's dodge, which its
    // dodge component publishes from the target's configured dodge; a miss deals nothing.
    [Theory]
    [InlineData(0, 200, 200)]
    [InlineData(100, 70, 130)]
    [InlineData(1000000, 0, 1)]
    public void HitsLandInTheShareTheCastersHitHasAgainstTheTargetsDodge(int dodge, int minHits, int maxHits)
    {
        Fight((a, b) =>
        {
            b.GetActorData().SetIntValue2AttrConfig((uint)NS_Actor.Native_ActorAttr.ATTR_DODGE, dodge);
            b.AttributeCalcCtrl.Refresh();
            GameKernel.GetSkillSys(); // sets up the calculation centre, as the game's kernel does at its start
            NS_SkillSys.SkillInfo skill = a.GetSkillInSkilCtrl(110001);
            dataconfig.SkillPerfConfig perf = GameKernel.GetDataCenter().GetResBinData().GetSkillPerfInfo(9201);
            UnityEngine.Random.InitState(7);
            int hits = 0;
            for (int i = 0; i < 200; i++)
            {
                var hurtType = new List<int> { 1, 1 };
                double bati = 0;
                double value = new AttributeCalcSys.Calc211Componet().CalcValue(a, a.AttributeCalcCtrl, b.AttributeCalcCtrl, skill,
                    CalcDamageStruct.Creator(1, 1, 0), perf, 1, ref hurtType, ref bati);
                if (hurtType[0] == (int)EnumHpHurtType.DodgeOut)
                {
                    Assert.Equal(0d, value);
                }
                else
                {
                    hits++;
                }
            }
            Assert.InRange(hits, minHits, maxHits);
        });
    }

    [Fact]
    public void HurtStatisticsRecordAHitForTheCasterAndTheTargetOnlyWhileActive()
    {
        Fight((a, b) =>
        {
            HurtStatisticsMgr stats = HurtStatisticsMgr.Instance;
            stats.ClearAllData();
            uint map = SceneMgr.Instance.SceneId;
            stats.Statictis(b, a, 110001, 1, -50);
            Assert.Empty(stats.GetActorList(map));

            stats.IsActive = true;
            try
            {
                stats.Statictis(b, a, 110001, 1, -50);
                stats.Statictis(b, a, 110001, 1, -30);
                Assert.Equal(new[] { a, b }, stats.GetActorList(map));
                HurtStatisticsData dealt = stats.GetSkillList(map, (long)a.GetID(), 0)[0];
                Assert.Equal(110001u, dealt.ID);
                Assert.Equal(80L, dealt.Hurt);
                Assert.Equal(80L, stats.GetSkillList(map, (long)b.GetID(), 2)[0].Hurt);
                Assert.Empty(stats.GetSkillList(map, (long)b.GetID(), 0));
            }
            finally
            {
                stats.IsActive = false;
                stats.ClearAllData();
            }
        });
    }

    // A 1 s missile at 10 m/s from a at the origin to b 10 m ahead of it.
    static MissileBaseDataStruct MissileFromTo(IActor a, IActor b)
    {
        a.transForm.position = Vector3.zero;
        b.transForm.position = new Vector3(0f, 0f, 10f);
        var data = new MissileBaseDataStruct();
        data.initPos = a.transForm.position;
        data.initDir = Vector3.forward;
        data.initSpeed = 10f;
        data.durationTime = 1f;
        data.effectTime = 0.2f;
        data.targetID = b.GetID();
        data.endOffsetType = 1;
        data.maxDis = 20f;
        return data;
    }

    [Fact]
    public void MissileFliesFromTheCasterToItsTargetAndHits()
    {
        Fight((a, b) =>
        {
            MissileBaseDataStruct data = MissileFromTo(a, b);
            var hits = new List<Vector3>();
            Missile missile = MissileMgr.Instance.CreateMissile("Effect/missile_5001", data, a, m => hits.Add(m.CurrentPos));
            Assert.NotNull(missile);

            float start = Time.time;
            Assert.True(EngineLoop.RunUntil(() => hits.Count > 0, 300));
            Assert.InRange(Time.time - start, 0.1f, 1.1f);
            Assert.True(Vector3.Distance(hits[0], b.transForm.position) < 0.5f, "hit at " + hits[0]);
        });
    }

    // A missile's object goes back to the cache when the missile is recovered, and waits there far away.
    [Fact]
    public void ARecoveredMissilesObjectWaitsFarAwayInTheCache()
    {
        Fight((a, b) =>
        {
            MissileBaseDataStruct data = MissileFromTo(a, b);
            Missile missile = MissileMgr.Instance.CreateMissile("Effect/missile_5001", data, a, null);
            MissileObject visual = missile.MObject;
            Assert.True(visual.HasAssign());

            Assert.True(EngineLoop.RunUntil(() => missile.MObject == null, 300));
            Assert.True(Vector3.Distance(visual.transForm.position, UtilTool.VECTOR3_FARAWAY) < 0.01f, "cached at " + visual.transForm.position);
        });
    }

    // A tracking missile (target type 12) whose target is gone flies to a fallback point; the pool
    // hands the same missile to the next flight, which follows its live target as it moves.
    [Fact]
    public void APooledMissileThatLostItsTargetFollowsTheLiveTargetOfItsNextFlight()
    {
        Fight((a, b) =>
        {
            a.transForm.position = Vector3.zero;
            b.transForm.position = new Vector3(0f, 0f, 10f);
            var data = new MissileBaseDataStruct();
            data.initPos = a.transForm.position;
            data.initDir = Vector3.forward;
            data.initSpeed = 10f;
            data.durationTime = 1f;
            data.effectTime = 0.2f;
            data.turnTime = 0f;
            data.targetType = 12;
            data.targetID = 999UL;
            data.endOffsetType = 1;
            data.maxDis = 20f;
            Missile first = MissileMgr.Instance.CreateMissile("Effect/missile_5001", data, a, null);
            Assert.True(EngineLoop.RunUntil(() => first.State == MissileState.STATE_FINISH, 300));
            EngineLoop.Frame();
            EngineLoop.Frame();

            data.targetID = b.GetID();
            var hits = new List<Vector3>();
            Missile second = MissileMgr.Instance.CreateMissile("Effect/missile_5001", data, a, m => hits.Add(m.CurrentPos));
            Assert.Same(first, second);
            EngineLoop.Frame();
            b.transForm.position = new Vector3(4f, 0f, 10f);
            Assert.True(EngineLoop.RunUntil(() => hits.Count > 0, 300));
            Assert.True(Vector3.Distance(hits[0], b.transForm.position) < 0.5f, "hit at " + hits[0]);
        });
    }

    // An impact property charges in segments of subTime, each in a new random direction; one that
    // starts 1 s into its skill keeps its first segment's heading for the whole subTime.
    [Fact]
    public void AnImpactStartingLateInItsSkillKeepsEachSegmentForItsWholeTime()
    {
        Fight((a, b) =>
        {
            var impact = new NS_SkillSys.ImpactActorSkillProperty { ActorOwner = a, m_fStartTime = 1f, m_fFinishTime = 3f, m_speed = 4f, m_subTime = 0.5f };
            Assert.True(impact.Update(1f));
            float yaw = a.transForm.localEulerAngles.y;
            for (int i = 1; i <= 4; i++)
            {
                impact.Update(1f + 0.1f * i);
                Assert.Equal(yaw, a.transForm.localEulerAngles.y);
            }
        });
    }

    [Fact]
    public void ASkillHitFromOneActorOnAnEnemyDealsTheDamageTheCalculationGives()
    {
        Fight((a, b) =>
        {
            // Monsters of different factions are enemies. Skill 110001's first hit (its file's circle)
            // puts perf 9201 (the 211 calculation at 100% of the outer attack) on its enemy targets.
            ActorData data = Enemies(a, b);

            a.transForm.position = Vector3.zero;
            b.transForm.position = new Vector3(0f, 0f, 2f);

            // Cast through the actor's skill control; the frames run the skill's circle hit.
            a.skillCtrl.CastSkill(110001, false);
            Assert.True(EngineLoop.RunUntil(() => data.Hp < 1000, 100));
            // 300 attack, no defence, a +-5% spread; the caster shows what it dealt.
            long dealt = (long)a.AttributeCalcCtrl.GetFinalVal((uint)ActorData.RoleIntType.ROLE_EX_END);
            Assert.InRange(dealt, 285L, 315L);
            Assert.Equal(1000L - dealt, data.Hp);
        });
    }

    // Skill 110001's circle hit, narrowed to 1 m and moved 3 m aside: the right flag (2) moves it to
    // the caster's right, the left flag (3) to his left, where the enemy stands.
    [Theory]
    [InlineData(2, 3f)]
    [InlineData(3, -3f)]
    public void AScopeHitOffsetToTheRightOrLeftLandsOnThatSideOfTheCaster(int dirFlag, float x)
    {
        Fight((a, b) =>
        {
            ActorData data = Enemies(a, b);
            a.transForm.position = Vector3.zero;
            a.transForm.forward = Vector3.forward;
            b.transForm.position = new Vector3(x, 0f, 0f);
            Tests.Battle.SkillFile.Atom(a.GetSkillInSkilCtrl(110001).GetConfigData.m_lstSkillProperty[0],
                "outRadius", "1", "offsetDir", dirFlag.ToString(), "offsetDist", "3");

            a.skillCtrl.CastSkill(110001, false);
            Assert.True(EngineLoop.RunUntil(() => data.Hp < 1000, 100));
        });
    }

    // The exclude-master filter (12) on a monster's circle hit (a monster has no master): the enemy
    // in range is hit once.
    [Fact]
    public void AnExcludeMasterScopeHitHitsEachEnemyInRangeOnce()
    {
        Fight((a, b) =>
        {
            ActorData data = Enemies(a, b);
            a.transForm.position = Vector3.zero;
            b.transForm.position = new Vector3(0f, 0f, 2f);
            Tests.Battle.SkillFile.Atom(a.GetSkillInSkilCtrl(110001).GetConfigData.m_lstSkillProperty[0], "filterType", "12");

            a.skillCtrl.CastSkill(110001, false);
            Assert.True(EngineLoop.RunUntil(() => data.Hp < 1000, 100));
            EngineLoop.Frame();
            // One hit of 300 attack with its +-5% spread.
            Assert.InRange(data.Hp, 685L, 715L);
        });
    }

    // a (faction 1, 300 attack, 100 hit) and b (faction 2, 1000 HP) as enemies; gives b's data.
    static ActorData Enemies(IActor a, IActor b)
    {
        a.GetActorData().m_FactionID = 1;
        b.GetActorData().m_FactionID = 2;
        a.AttributeCalcCtrl.SetFinalVal((uint)EnumPlayerExtraAttr.ENUM_OUT_ATT, 300);
        a.AttributeCalcCtrl.SetFinalVal((uint)EnumPlayerExtraAttr.ENUM_ATT_HIT, 100);
        ActorData data = b.GetActorData();
        data.MaxHp = 1000;
        data.Hp = 1000;
        return data;
    }

    // A do-skill-by-HP-range condition (103) fires when its owner casts a skill that params2 lists
    // while his HP lies in the range of params1 (here (0, 50%]): not at its start, not for another
    // skill, not above the range.
    [Fact]
    public void ADoSkillByHPRangeConditionFiresOnAListedSkillCastWithinItsHPRange()
    {
        Fight((a, b) =>
        {
            ActorData data = a.GetActorData();
            data.MaxHp = 1000;
            data.Hp = 400;
            BuffTriggerCondition condition = BuffTCFactory.Instance.CreateByType(BuffTriggerLogic.Create(0, 1, a, null),
                BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_DO_SKILL_BY_HP_RANGE, new List<int> { 0, 5000 },
                new List<int> { 110001 }, new List<int>(), 10000, 0, 0, new List<uint>());
            int fired = 0;
            condition.AddTriggerCB(() => fired++);
            condition.Start();
            Assert.Equal(0, fired);

            uint doSkill = (uint)NS_Battle.NewBuffManager.eBuffEvent.eDoSkillEvent;
            condition.SendMessage(doSkill, StateVar.CreateStateVar(110002));
            Assert.Equal(0, fired);
            condition.SendMessage(doSkill, StateVar.CreateStateVar(110001));
            Assert.Equal(1, fired);
            data.Hp = 600;
            condition.SendMessage(doSkill, StateVar.CreateStateVar(110001));
            Assert.Equal(1, fired);
        });
    }

    // A role base row (dataconfig_rolebaseattr) laid out as the table reader reads it: the given
    // (offset, value) fields, the rest zero.
    static void WithRoleBaseRow(Action<dataconfig.RoleBaseAttr> job, params (int offset, int value)[] fields)
    {
        IntPtr row = System.Runtime.InteropServices.Marshal.AllocHGlobal(1024);
        try
        {
            for (int i = 0; i < 1024; i += 4) System.Runtime.InteropServices.Marshal.WriteInt32(row, i, 0);
            foreach (var (offset, value) in fields) System.Runtime.InteropServices.Marshal.WriteInt32(row, offset, value);
            job(new dataconfig.RoleBaseAttr(row));
        }
        finally
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(row);
        }
    }

    // The defensive fixed-body rate converts the defensive effect rate through its own rate of the
    // role base row (DefRateToFixedBodyRate, offset 358: 30%), not the stun one (offset 354: 10%).
    [Fact]
    public void TheDefensiveFixedBodyRateConvertsTheDefensiveEffectRateThroughItsOwnRate()
    {
        Fight((a, b) => WithRoleBaseRow(row =>
        {
            a.AttributeCalcCtrl.SetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE, 10000);
            new AttributeCalcSys.DefFixedBodyRateAttrComponent().Reset(row, a.GetActorData(), true, a.AttributeCalcCtrl);
            Assert.Equal(3000d, a.AttributeCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_RATE), 2);
        }, (354, 1000), (358, 3000)));
    }

    // Each defensive control time takes its own time corrections: 1 s raised by half by its base
    // time correction, and left alone by the base rate correction of the same control.
    [Fact]
    public void EachDefensiveControlTimeTakesItsOwnTimeCorrection()
    {
        Fight((a, b) => WithRoleBaseRow(row =>
        {
            var times = new (AttributeCalcSys.AttributeComponet, EnumPlayerExtraAttr, EnumPlayerExtraAttr, EnumPlayerExtraAttr)[]
            {
                (new AttributeCalcSys.DefErtigoTMAttrComponent(), EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_TM,
                    EnumPlayerExtraAttr.ENUM_BASE_DEF_ERTIGO_TM_CORRECTION, EnumPlayerExtraAttr.ENUM_BASE_DEF_ERTIGO_RATE_CORRECTION),
                (new AttributeCalcSys.DefFixedBodyTMAttrComponent(), EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_TM,
                    EnumPlayerExtraAttr.ENUM_BASE_DEF_FIXED_BODY_TM_CORRECTION, EnumPlayerExtraAttr.ENUM_BASE_DEF_FIXED_BODY_RATE_CORRECTION),
                (new AttributeCalcSys.DefSlowTMAttrComponent(), EnumPlayerExtraAttr.ENUM_DEF_SLOW_TM,
                    EnumPlayerExtraAttr.ENUM_BASE_DEF_SLOW_TM_CORRECTION, EnumPlayerExtraAttr.ENUM_BASE_DEF_SLOW_RATE_CORRECTION),
                (new AttributeCalcSys.DefSilentTMAttrComponent(), EnumPlayerExtraAttr.ENUM_DEF_SILENT_TM,
                    EnumPlayerExtraAttr.ENUM_BASE_DEF_SLIENT_TM_CORRECTION, EnumPlayerExtraAttr.ENUM_BASE_DEF_SLIENT_RATE_CORRECTION),
            };
            foreach (var (component, time, timeCorrection, rateCorrection) in times)
            {
                a.AttributeCalcCtrl.SetEquipVal((uint)time, 1000);
                a.AttributeCalcCtrl.SetEquipVal((uint)timeCorrection, 5000);
                a.AttributeCalcCtrl.SetEquipVal((uint)rateCorrection, 2000);
                component.Reset(row, a.GetActorData(), true, a.AttributeCalcCtrl);
                Assert.Equal(1500d, a.AttributeCalcCtrl.GetFinalVal((uint)time), 2);
            }
        }));
    }
}

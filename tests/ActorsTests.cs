// Tests of the actors part: actors built by the kernel's factory from the shipped config tables
// (hero 100001, monster 200001 with art 1001/3001; blank placeholder models), moved and updated by
// the kernel's frame loop, their HP and attribute store.
using Framework;
using LuaInterface;
using NS_Actor;
using Tests.Config;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ActorsTests
{
    const int HeroId = 100001;
    const int MonsterId = 200001;

    static GameObject StartKernel()
    {
        ConfigData.Install();
        GDataCPPRelated.Init();
        // A kernel an earlier test left running would lose its place to this one and run on unseen.
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameObject kernelGo = new GameObject("kernel");
        kernelGo.AddComponent<GameKernel>();
        return kernelGo;
    }

    [Fact]
    public void KernelFactoryAndLevelBuildHeroMonsterAndBeastWithTheirComponents()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            ActorFactory factory = GameKernel.GetActorFactory();
            IActor hero = factory.CreateActorSyncByType(ActorFactory.ActorType.TYPE_HERO, 1, HeroId);
            // The level spawns a monster through the same factory; its model arrives in a later frame.
            IActor monster = GameKernel.GetLevelSys().CreateMonster(MonsterId, new Vector3(3f, 0f, 4f));
            IActor beast = factory.CreateActorSyncByType(ActorFactory.ActorType.TYPE_BEAST, 3, MonsterId, new NS_Beast.BeastData());

            Assert.IsType<NS_Player.Player>(hero);
            Assert.True(hero.IsHero);
            Assert.Equal("Player", hero.gameObject.tag);
            // The builders put actors on the project's layers by name (the shipped tag manager
            // settings: Hero 8, Monster 10), the layers the game's masks (LAYER_VAL) pick them by.
            Assert.Equal((int)NsGameLayer.Hero, hero.gameObject.layer);
            Assert.Equal(LAYER_VAL.HERO, 1 << hero.gameObject.layer);
            Assert.NotNull(hero.GetComponent(ComponentType.COMP_SKILL_CTRL));
            Assert.NotNull(hero.actorEffectCtrl);

            Assert.IsType<NS_Monster.Monster>(monster);
            Assert.True(monster.IsMonster);
            Assert.Equal("Monster", monster.gameObject.tag);
            Assert.Equal("Monster", LayerMask.LayerToName(monster.gameObject.layer));
            Assert.Equal(LAYER_VAL.MONSTER, 1 << monster.gameObject.layer);
            Assert.Same(monster, LevelActorMgr.Instance.GetActor(monster.GetID()));
            Assert.True(EngineLoop.RunUntil(() => monster.IsResReady, 10));
            ActorObjectData aod = monster.gameObject.GetComponent<ActorObjectData>();
            Assert.Same(monster, aod.Actor);
            Assert.NotNull(aod.ModelRootGo);
            Assert.Equal(new Vector3(3f, 0f, 4f), monster.GetPosition());
            Assert.NotNull(monster.GetComponent(ComponentType.COMP_SKILL_CTRL));
            Assert.NotNull(monster.actorStateCtrl);

            Assert.IsType<NS_Beast.Beast>(beast);
            Assert.True(beast.IsBeast);
            Assert.NotNull(beast.actorEffectCtrl);
            Assert.NotNull(beast.GetActorData());
        }
        finally
        {
            Object.DestroyImmediate(kernelGo);
        }
    }

    // A clean that is not forced keeps the hero's pooled beasts of the resID he pushed last.
    [Fact]
    public void ANonForcedCleanKeepsEveryBeastOfTheHerosLastPushedKind()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            ActorFactory factory = GameKernel.GetActorFactory();
            IActor hero = factory.CreateActorSyncByType(ActorFactory.ActorType.TYPE_HERO, 1, HeroId);
            var first = (NS_Beast.Beast)factory.CreateActorSyncByType(ActorFactory.ActorType.TYPE_BEAST, 3, MonsterId, new NS_Beast.BeastData());
            var second = (NS_Beast.Beast)factory.CreateActorSyncByType(ActorFactory.ActorType.TYPE_BEAST, 4, MonsterId, new NS_Beast.BeastData());
            BeastPreload.Instance.PushIObjectInPool(first, hero);
            BeastPreload.Instance.PushIObjectInPool(second, hero);

            BeastPreload.Instance.CleanObjectPool(false);
            Assert.Same(first, BeastPreload.Instance.PopIObjectInPool(MonsterId, hero));
            Assert.Same(second, BeastPreload.Instance.PopIObjectInPool(MonsterId, hero));
        }
        finally
        {
            BeastPreload.Instance.CleanObjectPool(true);
            Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void AHeroIdWithoutArtTakesTheBuildersNotFoundBranch()
    {
        LevelDataFile.Install(); // the localization list, which the face system of the recovered player reads
        GameObject kernelGo = StartKernel();
        try
        {
            // No resource row names art for 100099: the logic pool holds no path for it.
            Assert.Null(GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_HERO, 2, 100099));
        }
        finally
        {
            Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void AUiModelWithoutArtGivesNullOrItsCallbackAnObjectOnTheUiLayer()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            // Neither the model nor the default the factory falls back to ships.
            ActorFactory factory = GameKernel.GetActorFactory();
            Assert.Null(factory.CreateUIModel("Actor/Monster/monster_9999", "ui_model"));
            GameObject model = null;
            int calls = 0;
            factory.CreateUIModelAsyn("Actor/Monster/monster_9999", "ui_model", go => { model = go; calls++; });
            Assert.True(EngineLoop.RunUntil(() => model != null, 10));
            for (int i = 0; i < 5; i++) EngineLoop.Frame();
            Assert.Equal(1, calls);
            Assert.Equal(LayerMask.NameToLayer("UI"), model.layer);
        }
        finally
        {
            Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void HeroesAreBuiltFromTheirShippedPrefabsWithTheirShadows()
    {
        StartKernel();
        var sun = new GameObject("sun light") { tag = "SunLight" }; // the scene's light
        try
        {
            // The data center's hero carries his blob shadow, which his shadow control shows and hides.
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInteger64(9), HeroId);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            Assert.True(hero.mocTrigger.mIsHero);
            Renderer blob = hero.gameObject.transform.Find("ShadowQuad").GetComponent<Renderer>();
            Assert.True(blob.enabled);
            hero.ShadowQuadCtrl.Show(false);
            Assert.False(blob.enabled);

            // The factory's scene hero gets the projected shadow, which follows him.
            GameObject sceneHero = GameKernel.GetActorFactory().CreateHero(HeroId);
            ShadowProjector shadow = ShadowProjector.s_instance;
            Assert.Same(sceneHero.transform, shadow.follow);
            sceneHero.GetComponent<CharacterController>().Move(new Vector3(2f, 0f, 3f));
            EngineLoop.Frame();
            Assert.True(shadow);
            Assert.Equal(sceneHero.transform.position, shadow.transform.position);
        }
        finally
        {
            if (ShadowProjector.s_instance) Object.DestroyImmediate(ShadowProjector.s_instance.gameObject);
            Object.DestroyImmediate(sun);
            GameKernel.Shutdown(); // the data center goes with its hero
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void ServerPositionFarAwayIsReachedByTheForcedMoveTheKernelFramesDrive()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            IActor player = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_PLAYER, 5, HeroId, NS_Player.PlayerData.Get());
            BaseComponentFactory.AddComp2Actor(player, BaseComponentFactory.ActorType4Comp.FIGHT_PLAYER);
            LevelActorMgr.Instance.AddActor(player, player.GetID());
            player.SetPosition(Vector3.zero);
            // Without a move skill only a feared or blinded actor is moved (pushed by the server).
            player.actorStateCtrl.SetBitMaskState(EnumActorState.eFear);

            Vector3 target = new Vector3(10f, 0f, 4f);
            player.playerTransSyncComp.SetPlayerPos(target, Vector3.forward);
            EngineLoop.Frame();
            Vector3 halfway = player.GetPosition();
            Assert.True(halfway.x > 0f && halfway.x < 10f, "lerping: " + halfway);

            Assert.True(EngineLoop.RunUntil(() => player.GetPosition() == target, 10), "at " + player.GetPosition());
            Assert.False(player.playerTransSyncComp.CheckTargetPosOutDist(target));
        }
        finally
        {
            Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void MonsterDamageAndHealingChangeHpWithinZeroAndMaxHp()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            IActor monster = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 6, MonsterId);
            ActorData data = monster.GetActorData();
            data.MaxHp = 100;
            data.Hp = 100;

            Assert.True(monster.CastHp(0, -30));
            Assert.Equal(70, data.Hp);
            monster.CastHp(0, 500);
            Assert.Equal(100, data.Hp);
            // A blow that would kill leaves 1 HP when zero HP must not kill.
            monster.CastHp(0, -500, null, false, false);
            Assert.Equal(1, data.Hp);
            Assert.False(monster.IsDied());
        }
        finally
        {
            Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void FaceShapingMovesTheBoneByItsSliderAndKeepsEachAxisOffset()
    {
        ConfigData.Install();
        GDataCPPRelated.Init();
        GameObject face = new GameObject("face_1");
        GameObject nose = new GameObject("nose");
        nose.transform.SetParent(face.transform, false);
        nose.transform.localPosition = new Vector3(0f, 1f, 0f);
        try
        {
            // What FaceSystem.SetBone hands on for each bone of a face part; -1 leaves an axis as it is.
            FaceBoneControl bones = FaceBoneControl.GetInstance();
            // The slider starts at 0.5; 0.8 moves the bone 0.3 of its 0.4 travel along its own x axis.
            bones.ChangeBoneProperty(0.8f, -1f, -1f, 12, FaceBonePropertyEnum.Position, 1, face);
            AssertNear(new Vector3(0.12f, 1f, 0f), nose.transform.localPosition);
            bones.ChangeBoneProperty(-1f, 0.25f, -1f, 12, FaceBonePropertyEnum.Position, 1, face);
            AssertNear(new Vector3(0.12f, 0.9f, 0f), nose.transform.localPosition);
            // Back to the start value restores that axis only.
            bones.ChangeBoneProperty(0.5f, -1f, -1f, 12, FaceBonePropertyEnum.Position, 1, face);
            AssertNear(new Vector3(0f, 0.9f, 0f), nose.transform.localPosition);
            bones.ChangeBoneProperty(-1f, -1f, 1f, 12, FaceBonePropertyEnum.Rotation, 1, face);
            AssertNear(new Vector3(0f, 0f, 30f), nose.transform.localEulerAngles);
        }
        finally
        {
            Object.DestroyImmediate(face);
        }
    }

    [Fact]
    public void FaceShapingOfAFaceTypeNotInTheConfigLeavesTheFaceAsItIs()
    {
        ConfigData.Install();
        GDataCPPRelated.Init();
        GameObject face = new GameObject("face_2");
        GameObject nose = new GameObject("nose");
        nose.transform.SetParent(face.transform, false);
        nose.transform.localPosition = new Vector3(0f, 1f, 0f);
        try
        {
            // Face type 2 has no row in facetype: the call is logged and changes nothing.
            FaceBoneControl.GetInstance().ChangeBoneProperty(0.8f, -1f, -1f, 12, FaceBonePropertyEnum.Position, 2, face);
            AssertNear(new Vector3(0f, 1f, 0f), nose.transform.localPosition);
        }
        finally
        {
            Object.DestroyImmediate(face);
        }
    }

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-4f, "expected " + expected + " got " + actual);
    }

    [Fact]
    public void AttributeStoreAnswersAKeyByObjectThenStringThenUlongThenIntAndForgetsAllOnReset()
    {
        ActorAttribute attr = new ActorAttribute();
        uint hp = (uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH;
        attr.SetIntValue(hp, 7);
        Assert.Equal(7, attr.GetAttributeValue(hp));
        attr.SetUlongValue(hp, 900UL);
        Assert.Equal(900UL, attr.GetAttributeValue(hp));
        Assert.Equal(7, attr.GetIntValue(hp));
        attr.SetStringValue(hp, "full");
        Assert.Equal("full", attr.GetAttributeValue(hp));
        attr.SetObjectValue_LocalData(hp, this);
        Assert.Same(this, attr.GetAttributeValue(hp));

        attr.ResetData();
        Assert.Null(attr.GetAttributeValue(hp));
        Assert.Equal(0UL, attr.GetUlongValue(hp));
        Assert.Equal("", attr.GetStringValue(hp));
    }

    // A resting hero leaves the rest (for idle) when another of his states turns on.
    [Fact]
    public void AnotherStateTurningOnEndsTheHerosRest()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInteger64(9), HeroId);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            BehaviourStateComp behaviour = hero.behaviourCtrl;
            behaviour.ChangeState(enumBehaviourType.eRest);
            Assert.Equal(enumBehaviourType.eRest, behaviour.GetCurrentState());
            hero.actorStateCtrl.SetBitMaskState(EnumActorState.eFear, true);
            Assert.Equal(enumBehaviourType.eIdle, behaviour.GetCurrentState());
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
            Object.DestroyImmediate(kernelGo);
        }
    }

    // A spa entered with only its duration (no action id) starts.
    [Fact]
    public void ASpaEnteredWithOnlyADurationStarts()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInteger64(9), HeroId);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            BehaviourStateComp behaviour = hero.behaviourCtrl;
            behaviour.AddVar(StateVar.CreateStateVar(3f));
            behaviour.ChangeState(enumBehaviourType.eSpa);
            Assert.Equal(enumBehaviourType.eSpa, behaviour.GetCurrentState());
            Assert.True(hero.actorStateCtrl.IsBitMaskState(EnumActorState.eSpa));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
            Object.DestroyImmediate(kernelGo);
        }
    }

    // A spa action runs for the time it was given, then the spa's default action (sit) takes over.
    [Fact]
    public void ASpaActionGivesWayToTheDefaultSitWhenItsTimeRunsOut()
    {
        GameObject kernelGo = StartKernel();
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInteger64(9), HeroId);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            BehaviourStateComp behaviour = hero.behaviourCtrl;
            // Action 2 (talk) for 1 s.
            behaviour.AddVar(StateVar.CreateStateVar(1f));
            behaviour.AddVar(StateVar.CreateStateVar(2));
            behaviour.ChangeState(enumBehaviourType.eSpa);
            Assert.Equal((uint)NS_SkillSys.eSkillID.eSpaTalk, hero.skillCtrl.CurCommonSkill.GetID());
            float start = Time.time;
            Assert.True(EngineLoop.RunUntil(() => hero.skillCtrl.CurCommonSkill.GetID() != (uint)NS_SkillSys.eSkillID.eSpaTalk, 300));
            Assert.InRange(Time.time - start, 0.9f, 1.1f);
            Assert.Equal((uint)NS_SkillSys.eSkillID.eSpaSit, hero.skillCtrl.CurCommonSkill.GetID());
            Assert.Equal(enumBehaviourType.eSpa, behaviour.GetCurrentState());
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
            Object.DestroyImmediate(kernelGo);
        }
    }
}

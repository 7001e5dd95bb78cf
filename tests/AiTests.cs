// Tests of the ai part: Behavior Designer trees built from the project's own tasks, run on
// GameObjects by the BehaviorManager from the engine's frame loop.
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Level;
using NS_Monster;
using Tests.Config;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class AiTests
{
    static T Shared<T>(string name) where T : SharedVariable, new()
    {
        return new T { Name = name, IsShared = true };
    }

    /// <summary>
    /// A tree asset as the game loads it: repeat { MoveTowards Pos->Target; GetMagnitude Pos }.
    /// </summary>
    static ExternalBehaviorTree ChaseTree()
    {
        ExternalBehaviorTree asset = ScriptableObject.CreateInstance<ExternalBehaviorTree>();
        asset.name = "ai_test_chase";
        asset.SetVariable("Pos", new SharedVector3());
        asset.SetVariable("Target", new SharedVector3 { Value = new Vector3(10f, 0f, 0f) });
        asset.SetVariable("Dist", new SharedFloat());
        var move = new MoveTowards
        {
            currentPosition = Shared<SharedVector3>("Pos"),
            targetPosition = Shared<SharedVector3>("Target"),
            speed = 3f,
            storeResult = Shared<SharedVector3>("Pos"),
        };
        var measure = new GetMagnitude { vector3Variable = Shared<SharedVector3>("Pos"), storeResult = Shared<SharedFloat>("Dist") };
        var sequence = new Sequence();
        sequence.AddChild(move, 0);
        sequence.AddChild(measure, 1);
        var repeat = new Repeater { repeatForever = true };
        repeat.AddChild(sequence, 0);
        asset.BehaviorSource.RootTask = repeat;
        return asset;
    }

    static BehaviorTree AttachTree(string name, ExternalBehaviorTree asset, Vector3 start)
    {
        // Set up as AISystem.CreateBehavior does; the tree idles until it is enabled.
        GameObject go = new GameObject(name);
        BehaviorTree tree = go.AddComponent<BehaviorTree>();
        tree.StartWhenEnabled = false;
        tree.PauseWhenDisabled = false;
        tree.RestartWhenComplete = false;
        tree.ResetValuesOnRestart = true;
        tree.ExternalBehavior = asset;
        tree.SetVariable("Pos", new SharedVector3 { Value = start });
        return tree;
    }

    [Fact]
    public void TreeOfProjectTasksTicksEachFrameOnEveryActorWithItsOwnVariables()
    {
        ExternalBehaviorTree asset = ChaseTree();
        BehaviorTree a = AttachTree("monster_a", asset, Vector3.zero);
        BehaviorTree b = AttachTree("monster_b", asset, new Vector3(0f, 0f, 4f));
        EngineLoop.Frame();
        Assert.False(BehaviorManager.instance != null && BehaviorManager.instance.IsBehaviorEnabled(a));

        a.EnableBehavior();
        b.EnableBehavior();
        for (int i = 0; i < 5; i++) EngineLoop.Frame();

        float step = 3f * EngineLoop.FrameTime;
        Vector3 posA = (Vector3)a.GetVariable("Pos").GetValue();
        Vector3 posB = (Vector3)b.GetVariable("Pos").GetValue();
        Assert.Equal(5 * step, posA.x, 3);
        Assert.Equal(Vector3.MoveTowards(new Vector3(0f, 0f, 4f), new Vector3(10f, 0f, 0f), 5 * step).x, posB.x, 3);
        Assert.Equal(posA.magnitude, (float)a.GetVariable("Dist").GetValue(), 3);
        // The asset itself is untouched: each behavior got its own tasks and variables.
        Assert.Equal(Vector3.zero, (Vector3)asset.GetVariable("Pos").GetValue());
        Assert.NotSame(asset.BehaviorSource.RootTask, a.GetBehaviorSource().RootTask);
        Assert.Equal(TaskStatus.Running, a.ExecutionStatus);

        a.DisableBehavior(true);
        EngineLoop.Frame();
        Assert.Equal(posA, (Vector3)a.GetVariable("Pos").GetValue());
        a.EnableBehavior();
        EngineLoop.Frame();
        Assert.Equal(6 * step, ((Vector3)a.GetVariable("Pos").GetValue()).x, 3);

        Object.Destroy(a.gameObject);
        Object.Destroy(b.gameObject);
        EngineLoop.Frame();
        Assert.False(BehaviorManager.instance.IsBehaviorEnabled(b));
    }

    const int MonsterId = 200001; // shipped monsterproperty row, AI = "AI_Monster_Normal", skills 110001/110002

    /// <summary>
    /// The level scene as a monster is born into it: kernel, config tables and the hero as the login
    /// scripts make it (its data from the login data, then the data center builds it).
    /// </summary>
    static IActor SetUpLevel()
    {
        ConfigData.Install();
        GameKernel.Create();
        GDataCPPRelated.Init();
        GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(777), 100001);
        IActor hero = GameKernel.GetDataCenter().CreateHero();
        hero.SetPosition(new Vector3(6f, 0f, 0f));
        return hero;
    }

    static SharedInt SkillVar() { return new SharedInt { Name = "SkillID" }; }

    static ChooseSkill Choose(int skill)
    {
        return new ChooseSkill
        {
            skillIDVariable = Shared<SharedInt>("SkillID"),
            skillIDValue = new SharedInt { Value = skill },
            frequenceVariable = new SharedFloat(),
            frequenceValue = new SharedFloat { Value = 1f },
            BB_rangeVariable = "range",
        };
    }

    [Fact]
    public void MonsterTheLevelSpawnsRunsTheShippedTreeWalkingToTheHeroAndCasting()
    {
        LevelDataFile.Install();
        SDKManager.InitEnv(); // as boot does before the kernel
        IActor hero = SetUpLevel();
        hero.GetActorData().GroupCampID = 2;
        Callback<IMonster> toCamp1 = m => m.GetActorData().GroupCampID = 1; // the camp the scripts give a born monster
        Messenger.AddListener("MSG_MONSTER_BORN", toCamp1);
        try
        {
            // The level scripts enter level 1001; the hero walks into its flock's trigger and the
            // level spawns the monsters, whose trees start when their resources are complete.
            LevelObjectMgr.Instance.Initialize(1001);
            GameKernel.GetLevelSys().Enter(1001);
            GameKernel.GetLevelSys().GetLevelBatchMgr().Start();
            hero.GetCharacterCtrl.Move(new Vector3(14f, 0f, 20f));
            var monsters = GameKernel.GetLevelSys().GetAllAliveMonster();
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 100));
            IMonster monster = monsters[0];
            // The hero steps back out of the monster's reach: it sets off toward him.
            hero.GetCharacterCtrl.Move(new Vector3(-10f, 0f, -10f));
            EngineLoop.Frame();
            EngineLoop.Frame();

            BehaviorTree tree = monster.gameObject.GetComponent<BehaviorTree>();
            Assert.Equal("ai_monster_normal", tree.ExternalBehavior.name);
            Assert.True(GameKernel.GetAISystem().IsBehaviorEnabled(monster));
            Assert.Equal(hero.GetID(), monster.GetBlackBoard.GetULong(BattleValueType.HIT_ID));
            AISystem.ActorDestData dest = GameKernel.GetAISystem().GetDestDataxById(monster.GetID());
            Assert.True(Vector3.Distance(hero.GetPosition(), dest.destination) < 1f);

            // It walks up to him and, in the reach of its first skill, casts it at him.
            float far = Vector3.Distance(hero.GetPosition(), monster.GetPosition());
            Assert.True(EngineLoop.RunUntil(() => monster.skillCtrl.GetSkillInCtrlByID(110001).IsInCD(), 600));
            Assert.Equal(110001, (int)tree.GetVariable("SkillID").GetValue());
            Assert.True(Vector3.Distance(hero.GetPosition(), monster.GetPosition()) < far - 10f);
        }
        finally
        {
            Messenger.RemoveListener("MSG_MONSTER_BORN", toCamp1);
            // Leaving the level unloads its scene and the monsters in it.
            foreach (IMonster m in GameKernel.GetLevelSys().GetAllAliveMonster().ToArray()) Object.DestroyImmediate(m.gameObject);
            GameKernel.GetLevelSys().Exit();
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void AFenShenTreeThatFailsToLoadLeavesTheOtherLoadsOfItsFrame()
    {
        SetUpLevel();
        GameObject lost = new GameObject("fenshen_lost"), other = new GameObject("fenshen_other");
        try
        {
            // The unknown tree's load callback throws (the frame loop logs it); the next load still ends.
            GameKernel.GetAISystem().CreateFenShenAI(lost, "ai_no_such_tree");
            GameKernel.GetAISystem().CreateFenShenAI(other, "ai_monster_normal");
            Assert.True(EngineLoop.RunUntil(() => other.GetComponent<BehaviorTree>() != null, 5));
            Assert.Equal("ai_monster_normal", other.GetComponent<BehaviorTree>().ExternalBehavior.name);
            Assert.Null(lost.GetComponent<BehaviorTree>());
        }
        finally
        {
            Object.DestroyImmediate(lost);
            Object.DestroyImmediate(other);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void ConditionalFailingSendsTheSelectorToItsNextBranch()
    {
        // Selector { Sequence { IsAlived(target), ChooseSkill 1 }, ChooseSkill 2 }: no target on
        // the blackboard, so the conditional fails and the second branch chooses.
        var withTarget = new Sequence();
        withTarget.AddChild(new IsAlived(), 0);
        withTarget.AddChild(Choose(1), 1);
        var root = new Selector();
        root.AddChild(withTarget, 0);
        root.AddChild(Choose(2), 1);
        ExternalBehaviorTree asset = ScriptableObject.CreateInstance<ExternalBehaviorTree>();
        asset.BehaviorSource.RootTask = root;
        asset.SetVariable("SkillID", SkillVar());
        SetUpLevel();
        try
        {
            IMonster monster = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, Vector3.zero, Vector3.zero, Vector3.one, 0, false, true);
            EngineLoop.Frame();
            // The tree under test takes the place of the monster's own, as the AI system swaps a
            // refreshed one.
            BehaviorTree tree = monster.gameObject.GetComponent<BehaviorTree>();
            tree.ExternalBehavior = asset;
            GameKernel.GetAISystem().StartAI(monster);
            EngineLoop.Frame();
            Assert.Equal(2, (int)tree.GetVariable("SkillID").GetValue());
            Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void FenShenBowGuardPicksTheLeastHealthyMonsterInRangeOverANearerOne()
    {
        ExternalBehaviorTree asset = ScriptableObject.CreateInstance<ExternalBehaviorTree>();
        asset.BehaviorSource.RootTask = new AIFenShenGongGuardMonsterPVE { BB_GuardRadiu = "guardRadius" };
        SetUpLevel();
        try
        {
            // Two monsters of another camp in range: the farther one, met first, at 30% of its
            // 1000 HP; the nearer one at 80%.
            IMonster guard = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, Vector3.zero, Vector3.zero, Vector3.one, 0, false, true);
            IMonster hurt = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, new Vector3(5f, 0f, 0f), Vector3.zero, Vector3.one, 0, false);
            IMonster near = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, new Vector3(2f, 0f, 0f), Vector3.zero, Vector3.one, 0, false);
            guard.GetActorData().GroupCampID = 2;
            hurt.GetActorData().GroupCampID = 1;
            near.GetActorData().GroupCampID = 1;
            hurt.GetActorData().Hp = 300;
            near.GetActorData().Hp = 800;
            EngineLoop.Frame();
            BehaviorTree tree = guard.gameObject.GetComponent<BehaviorTree>();
            tree.ExternalBehavior = asset;
            GameKernel.GetAISystem().StartAI(guard);
            guard.GetBlackBoard.SetFloat("guardRadius", 8f);
            EngineLoop.Frame();
            Assert.Equal(hurt.GetID(), guard.GetBlackBoard.GetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void FenShenUmbrellaGuardTakesTheNearestEnemyOnceItsLeaderDies()
    {
        ExternalBehaviorTree asset = ScriptableObject.CreateInstance<ExternalBehaviorTree>();
        var repeat = new Repeater { repeatForever = true };
        repeat.AddChild(new AIFenShenSanGuardTargetPVE { BB_GuardRadiu = "guardRadius" }, 0);
        asset.BehaviorSource.RootTask = repeat;
        IActor leader = SetUpLevel();
        try
        {
            // The guard follows the hero; a monster of another camp stands beside the guard, and
            // the hero has hit no player.
            IMonster guard = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, Vector3.zero, Vector3.zero, Vector3.one, 0, false, true);
            IMonster enemy = LevelObjectMgr.Instance.CreateScenarioMonster(MonsterId, new Vector3(2f, 0f, 0f), Vector3.zero, Vector3.one, 0, false);
            guard.GetActorData().GroupCampID = 2;
            leader.GetActorData().GroupCampID = 2;
            enemy.GetActorData().GroupCampID = 1;
            guard.GetActorData().FollowFightTargetID = leader.GetID_Helper();
            EngineLoop.Frame();
            BehaviorTree tree = guard.gameObject.GetComponent<BehaviorTree>();
            tree.ExternalBehavior = asset;
            guard.GetBlackBoard.SetValue("FollowActor", leader); // as AIFenShenInitGuard sets it
            GameKernel.GetAISystem().StartAI(guard);
            guard.GetBlackBoard.SetFloat("guardRadius", 8f);
            EngineLoop.Frame();
            Assert.Equal(0UL, guard.GetBlackBoard.GetULong(AINames.BB_attackTarget));

            leader.CastHp(0, -leader.GetActorData().Hp);
            EngineLoop.Frame();
            Assert.Equal(enemy.GetID(), guard.GetBlackBoard.GetULong(AINames.BB_attackTarget));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void HeroBehaviourStateGoesToReadyFightOnASkillAndBackToIdleAfterTheQuietTime()
    {
        ConfigData.Install();
        GameKernel.Create();
        GDataCPPRelated.Init();
        try
        {
            IActor hero = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_HERO, 1, 100001);
            LevelActorMgr.Instance.AddActor(hero, hero.GetID());
            Assert.Equal(enumBehaviourType.eIdle, hero.behaviourCtrl.GetCurrentState());

            hero.behaviourCtrl.Event(BehaviourEvent.eCastSkill);
            Assert.Equal(enumBehaviourType.eReadyFight, hero.behaviourCtrl.GetCurrentState());
            Assert.True(hero.actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight));

            // A hit taken inside the window restarts it; 5 s without one returns to idle.
            float entered = Time.time;
            EngineLoop.RunUntil(() => Time.time > entered + 4f, 1000);
            hero.behaviourCtrl.Event(BehaviourEvent.eSkillHurt);
            float hurt = Time.time;
            EngineLoop.RunUntil(() => Time.time > entered + 6f, 1000);
            Assert.Equal(enumBehaviourType.eReadyFight, hero.behaviourCtrl.GetCurrentState());
            Assert.True(EngineLoop.RunUntil(() => hero.behaviourCtrl.GetCurrentState() == enumBehaviourType.eIdle, 1000));
            Assert.InRange(Time.time, hurt + 5f, hurt + 5.1f);
            Assert.False(hero.actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }
}

// Tests of the levels part: shipped level data, scene switch steps, sequencer and timeline playback,
// trigger areas.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using WellFired;
using Framework;
using NS_Level;
using SceneSystem;
using TimeLineModule;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.StandIn;
using UnityEngine.Timeline;
using Xunit;

/// <summary>
/// Tests that need a kernel all shut down any running one and run a frame before creating their
/// own, and shut it down again in finally; WithHero and WithTriggerArea wrap those two setups for
/// the later tests.
/// </summary>
public class LevelsTests
{
    /// <summary>
    /// A scene-switch step that writes "&lt;name&gt; start" and "&lt;name&gt; stop" into a log the
    /// test owns, so the switch's calls and the messenger's events land in one ordered list.
    /// </summary>
    class RecordingStep : SceneProcessBase
    {
        readonly List<string> m_Log;
        readonly string m_Name;
        /// <summary>
        /// When true, the step completes inside its own Start, so the switch never waits frames on
        /// it.
        /// </summary>
        readonly bool m_CompleteAtOnce;

        public RecordingStep(List<string> log, string name, bool completeAtOnce)
        {
            m_Log = log;
            m_Name = name;
            m_CompleteAtOnce = completeAtOnce;
        }

        public override void Start()
        {
            m_Log.Add(m_Name + " start");
            // Completing from inside Start is what the switch test's log shows as "enter start"
            // followed at once by "enter stop".
            if (m_CompleteAtOnce) Complete();
        }

        public override void Stop() { m_Log.Add(m_Name + " stop"); }
    }

    [Fact]
    public void ShippedLevelDataReadsBackIntoTheLevelClasses()
    {
        // Reads the copy under the test output's data folder, not the Resources root that
        // LevelDataFile.Install writes to, so this test needs no Install and no kernel.
        string path = Path.Combine(AppContext.BaseDirectory, "data", "Resources", "LocalConfig", "SubLevelData",
            LevelDataFile.Name + ".bytes");
        LevelDataInfo info;
        using (FileStream fs = File.OpenRead(path))
        {
            // The cast throws InvalidCastException if the file holds any other root type.
            info = (LevelDataInfo)new BinaryFormatter().Deserialize(fs);
        }

        Assert.Equal(1001, info.LevelID);
        // One birth point, at the position LevelDataFile.Build set on birth[0].
        Assert.Equal(1, info.birthCount);
        Assert.Equal(new Vector3(8f, 0f, 8f), info.birth[0].Position.V3);
        LevelFlock flock = info.GetFlock(0);
        // The level has a single flock; asking past it gives null rather than throwing.
        Assert.Null(info.GetFlock(1));
        Assert.Equal(TriggerBirth.MONSTER_ELAPSE_SEC, flock.Trigger.Birth);
        Assert.Equal(2, flock.MonsterCount);
        // Flock 0, entry 1 is the second monster Build added, placed at (26, 0, 24).
        var index = new FlockIndex();
        index._flockId = 0;
        index._index = 1;
        Assert.Equal(new Vector3(26f, 0f, 24f), info.GetMosnter(index).normalAttr.Position.V3);
        // The NPC is read as the last entry, found through NpcCount, and has role 300001.
        Assert.Equal(300001, info.LevelNpcs[info.NpcCount - 1].RoleID);
    }

    [Fact]
    public void LevelEnteredFromTheKernelLoadsItsDataAndSpawnsTheFlockWhenTheHeroWalksIntoItsTrigger()
    {
        Tests.Config.ConfigData.Install();
        // Install clears the cached build manifest and localization lists, so they are read again
        // from the files it has just copied.
        LevelDataFile.Install();
        // Boot's part, from an empty registry: the SDK is set up before the kernel
        // (GameAppInstaller.StartInit), then the kernel.
        GameKernel.Shutdown();
        // One frame runs between shutdown and create, the same order every kernel test here keeps.
        EngineLoop.Frame();
        SDKManager.InitEnv();
        GameKernel.Create();
        try
        {
            // The hero as the login scripts make it: the hero data from the login data, then the
            // data center builds the hero.
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(1), 100001);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            // The hero stands at the level's birth point; the trigger box is 6 wide around (20, 0,
            // 20), spanning 17 to 23 on x and z, so he starts outside it.
            hero.SetPosition(new Vector3(8f, 0f, 8f));

            // What the level scripts call on entering level 1001: its data, the level system, the flocks.
            LevelObjectMgr.Instance.Initialize(1001);
            // Order: LevelObjectMgr loads level 1001's data, the level system enters it, then the
            // batch manager starts the flocks.
            GameKernel.GetLevelSys().Enter(1001);
            GameKernel.GetLevelSys().GetLevelBatchMgr().Start();

            Assert.Equal(1001, GameKernel.GetCurMapId());
            Assert.Equal(2, LevelObjectMgr.Instance.GetLevelBatchDataCenter().GetDataInfo().Flock[0].MonsterCount);
            // The trigger object sits at the position of the flock trigger's normalAttr in the
            // level data.
            GameObject trigger = GameObject.Find("MonsterGroupTrigger_1_0");
            Assert.Equal(new Vector3(20f, 0f, 20f), trigger.transform.position);
            // Though the flock's birth delay is 0 seconds, no monster exists until the hero
            // reaches the trigger.
            Assert.Empty(GameKernel.GetLevelSys().GetAllAliveMonster());

            // The hero walks into the flock's trigger: its monsters are born where the level data puts them.
            hero.GetCharacterCtrl.Move(new Vector3(12f, 0f, 12f));
            // The condition below reads this one list object on every frame while the level fills
            // it.
            var monsters = GameKernel.GetLevelSys().GetAllAliveMonster();
            // Up to 100 frames, until both monsters exist and the second has been moved off the
            // origin to its place.
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2 && monsters[1].GetPosition() != Vector3.zero, 100));
            // A ONCE trigger is switched off after it fires.
            Assert.False(trigger.activeSelf);
            Assert.All(monsters, m => Assert.Equal(200001u, m.GetConfigID()));
            Assert.True(monsters[1].GetPosition() == new Vector3(26f, 0f, 24f));

            // Leaving the level resets the current map id to 0 and empties the alive-monster list.
            GameKernel.GetLevelSys().Exit();
            Assert.Equal(0, GameKernel.GetCurMapId());
            Assert.Empty(GameKernel.GetLevelSys().GetAllAliveMonster());
        }
        finally
        {
            // Runs even when an assertion fails, so no kernel is left for the next test.
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void AFlockWhoseTimedTriggerComesTwicePlacesItAgainForItsSecondWave()
    {
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        GameKernel.Create();
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(1), 100001);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            hero.SetPosition(new Vector3(8f, 0f, 8f));
            LevelObjectMgr.Instance.Initialize(1001);
            // Level 1001's only flock, its trigger set to come twice.
            LevelObjectMgr.Instance.GetLevelBatchDataCenter().GetDataInfo().Flock[0].Trigger.Trig = TriggerType.TWO;
            GameKernel.GetLevelSys().Enter(1001);
            GameKernel.GetLevelSys().GetLevelBatchMgr().Start();

            hero.GetCharacterCtrl.Move(new Vector3(12f, 0f, 12f));
            var monsters = GameKernel.GetLevelSys().GetAllAliveMonster();
            // The first wave of two monsters.
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 100));
            // birthParam (0 s) after the first wave its trigger stands again; the hero walks out and
            // back into it, and the second wave is born.
            Assert.True(EngineLoop.RunUntil(() => GameObject.Find("MonsterGroupTrigger_1_0") != null, 100));
            // The move back by (-12, 0, -12) takes the hero from (20, 0, 20) to (8, 0, 8), outside
            // the box; a frame passes before he walks in again.
            hero.GetCharacterCtrl.Move(new Vector3(-12f, 0f, -12f));
            EngineLoop.Frame();
            hero.GetCharacterCtrl.Move(new Vector3(12f, 0f, 12f));
            // Four alive: the first wave stays alive while the second is born.
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 4, 100));
            GameKernel.GetLevelSys().Exit();
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    // What the level scripts call to halt a fight: the flock's monsters stand, alive and still
    // counted by the level.
    [Fact]
    public void AllMonsterStandLeavesTheLevelsMonstersAlive()
    {
        WithHero(hero =>
        {
            hero.SetPosition(new Vector3(8f, 0f, 8f));
            LevelObjectMgr.Instance.Initialize(1001);
            GameKernel.GetLevelSys().Enter(1001);
            GameKernel.GetLevelSys().GetLevelBatchMgr().Start();
            hero.GetCharacterCtrl.Move(new Vector3(12f, 0f, 12f));
            var monsters = GameKernel.GetLevelSys().GetAllAliveMonster();
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 100));

            // After the stand order the list still counts both, and neither has died.
            GameKernel.GetLevelSys().AllMonsterStand();
            Assert.Equal(2, monsters.Count);
            Assert.All(monsters, m => Assert.False(m.IsDied()));
            GameKernel.GetLevelSys().Exit();
        });
    }

    [Fact]
    public void SceneSwitchRunsItsStepsInOrderAndWaitsForEachToComplete()
    {
        var log = new List<string>();
        // Each listener appends to the same log as the steps, so the assertions check the order of
        // events and step calls together.
        Callback<uint> onStart = id => log.Add("load start " + id);
        Callback<string> onLoadingShown = scene => log.Add("loading ui " + scene);
        Callback<string> onComplete = scene => log.Add("load complete " + scene);
        Messenger.AddListener("MSG_SCENE_LOAD_START", onStart);
        Messenger.AddListener("MSG_SCENE_LOAD_LOADINGSCENE_COMPLETE", onLoadingShown);
        Messenger.AddListener("MSG_SCENE_LOAD_COMPLETE", onComplete);
        // A kernel an earlier test left running would lose its place to this one and run on unseen.
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        GameObject kernelGo = new GameObject("kernel");
        // The kernel is added as a component directly, not through GameKernel.Create, and
        // destroyed in finally.
        kernelGo.AddComponent<Framework.GameKernel>();
        try
        {
            LuaInterface.LuaState lua = LuaClient.GetMainState();
            // Stands in for the script's chapter manager: records the level id it is given and
            // returns 0.5, the time the chapter step holds the switch.
            lua.DoString("show_chapter_info_mgr = {} function show_chapter_info_mgr.OnLevelLoading(id, entering) " +
                "chapter_of = id return 0.5 end");

            // Three steps in order: loading UI, chapter info, then a recording step that completes
            // at once.
            SceneMgr.Instance.SwitchScene(1001, "se_town", dataconfig.LevelConfig.DummyObj, new List<SceneProcessBase>
                { new ShowLoadingUIProcess(), new ShowChapterInfoProcess(), new RecordingStep(log, "enter", true) });
            // The chapter step shows the chapter for the time the scripts give and holds the switch meanwhile.
            Assert.Equal(new[] { "load start 1001" }, log);
            // The chapter step passed the switch's id, 1001, to the script.
            Assert.Equal(1001, lua.DoString<int>("return chapter_of"));

            // Runs frames until the load-complete message arrives, at most 100.
            Assert.True(EngineLoop.RunUntil(() => log.Contains("load complete se_town"), 100));
            // The chapter step writes nothing itself; the loading UI message comes before the
            // recording step starts, and load complete comes after it stops.
            Assert.Equal(new[] { "load start 1001", "loading ui se_town", "enter start", "enter stop", "load complete se_town" }, log);

            // A switch with no steps still updates the ids at once: the previous id moves to
            // LastSceneId.
            SceneMgr.Instance.SwitchScene(1002, "se_field", dataconfig.LevelConfig.DummyObj, new List<SceneProcessBase>());
            Assert.Equal(1001u, SceneMgr.Instance.LastSceneId);
            Assert.Equal(1002u, SceneMgr.Instance.SceneId);
        }
        finally
        {
            // Listeners are removed before the kernel is destroyed, so later tests' broadcasts do
            // not reach this test's log.
            Messenger.RemoveListener("MSG_SCENE_LOAD_START", onStart);
            Messenger.RemoveListener("MSG_SCENE_LOAD_LOADINGSCENE_COMPLETE", onLoadingShown);
            Messenger.RemoveListener("MSG_SCENE_LOAD_COMPLETE", onComplete);
            UnityEngine.Object.DestroyImmediate(kernelGo);
        }
    }

    [Fact]
    public void SequencePlaysItsEventsInTheOrderOfTheirFireTimes()
    {
        var seen = new List<string>();
        // Records the time scale at the moment the stop-or-pause message arrives, so the entry
        // shows whether the scale event fired first.
        Callback<int> onStopOrPause = id => seen.Add(id + " at scale " + Time.timeScale);
        Messenger.AddListener("MSG_USEQUENCE_STOP_PAUSE", onStopOrPause);
        var root = new GameObject("sequence");
        try
        {
            USSequencer sequence = root.AddComponent<USSequencer>();
            sequence.Duration = 1f;
            var container = new GameObject("timelines");
            container.transform.parent = root.transform;
            container.AddComponent<USTimelineContainer>();

            // Added first but fires last.
            var stopGo = new GameObject("stop");
            stopGo.transform.parent = container.transform;
            USSequenceStopOrPause stop = stopGo.AddComponent<USSequenceStopOrPause>();
            stop.ID = 7;
            // Fires at 0.5 s although added before the scale event at 0.1 s, so the order checked
            // is by fire time, not by child order.
            stop.FireTime = 0.5f;
            var scaleGo = new GameObject("scale");
            scaleGo.transform.parent = container.transform;
            USSetTimeScale slow = scaleGo.AddComponent<USSetTimeScale>();
            slow.scale = 0.5f;
            slow.FireTime = 0.1f;

            sequence.Play();
            // Up to 300 frames, until the stop event ends the sequence.
            Assert.True(EngineLoop.RunUntil(() => !sequence.IsPlaying, 300));
            // Exactly one entry: ID 7, heard while the scale was already 0.5.
            Assert.Equal(new[] { "7 at scale 0.5" }, seen);

            // The sequence's stop stopped the time-scale event: firing it again changes nothing.
            Time.timeScale = 1f;
            slow.FireEvent();
            Assert.Equal(1f, Time.timeScale);
        }
        finally
        {
            // Time.timeScale is global, so it is put back even when an assertion fails.
            Time.timeScale = 1f;
            Messenger.RemoveListener("MSG_USEQUENCE_STOP_PAUSE", onStopOrPause);
            UnityEngine.Object.DestroyImmediate(root);
        }
    }

    [Fact]
    public void TimelineSlowsTimeWhileEachDilationClipPlaysAndRestoresItAfter()
    {
        var go = new GameObject("director");
        try
        {
            PlayableDirector director = go.AddComponent<PlayableDirector>();
            TimelineAsset timeline = ScriptableObject.CreateInstance<TimelineAsset>();
            TimeDilationTrack track = timeline.CreateTrack<TimeDilationTrack>(null, "dilation");
            TimeDilationClip half = ScriptableObject.CreateInstance<TimeDilationClip>();
            half.template.timeScale = 0.5f;
            TimeDilationClip quarter = ScriptableObject.CreateInstance<TimeDilationClip>();
            quarter.template.timeScale = 0.25f;
            // The quarter clip is created first but runs from 0.5 s to 0.7 s; the half clip runs
            // from 0.1 s to 0.3 s, leaving a gap between them.
            track.CreateClip(quarter, 0.5, 0.2);
            track.CreateClip(half, 0.1, 0.2);
            director.playableAsset = timeline;

            // Keeps only changes of the scale, starting from the value before Play.
            var scales = new List<float> { Time.timeScale };
            director.Play();
            // Stops at 200 frames or when the director leaves the Playing state, whichever comes
            // first.
            for (int i = 0; i < 200 && director.state == PlayState.Playing; i++)
            {
                EngineLoop.Frame();
                if (scales[scales.Count - 1] != Time.timeScale) scales.Add(Time.timeScale);
            }
            // 1, then 0.5 for the first clip, back to 1 in the 0.3 to 0.5 s gap, 0.25 for the
            // second clip, and 1 after it.
            Assert.Equal(new[] { 1f, 0.5f, 1f, 0.25f, 1f }, scales);
        }
        finally
        {
            Time.timeScale = 1f;
            UnityEngine.Object.DestroyImmediate(go);
        }
    }

    [Fact]
    public void HeroWalkingIntoATalkAreaAndOutAgainTellsTheScripts()
    {
        WithTriggerArea("talk area", (lua, area, hero) =>
        {
            // Stands in for the scripts' notifier: each dispatched command is stored as "command
            // show".
            lua.DoString("LuaNotifier = { got = {} } function LuaNotifier.dispatchCmd(cmd, show) " +
                "table.insert(LuaNotifier.got, cmd .. ' ' .. tostring(show)) end");
            area.AddComponent<HomeLandTalkTrigger>();
            CharacterController heroMover = hero.AddComponent<CharacterController>();

            // From the origin the hero goes to (5, 0, 5), outside the box spanning 8 to 12; then
            // (9, 0, 9) and (9, 0, 10), both inside; then (0, 0, 1), outside again.
            heroMover.Move(new Vector3(5f, 0f, 5f));
            heroMover.Move(new Vector3(4f, 0f, 4f));
            heroMover.Move(new Vector3(0f, 0f, 1f));
            heroMover.Move(new Vector3(-9f, 0f, -9f));

            // One enter and one leave, in that order; the move within the box adds nothing.
            Assert.Equal("MSG_ON_TRIGGER_TALK_UI true,MSG_ON_TRIGGER_TALK_UI false",
                lua.DoString<string>("return table.concat(LuaNotifier.got, ',')"));
        });
    }

    /// <summary>A kernel of its own, a 4x2x4 trigger box at (10, 0, 10) and a hero object.</summary>
    static void WithTriggerArea(string name, Action<LuaInterface.LuaState, GameObject, GameObject> job)
    {
        // A kernel an earlier test left running would lose its place to this one and run on unseen.
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        // Any earlier kernel is shut down first; this one is a bare component, destroyed in
        // finally.
        GameObject kernelGo = new GameObject("kernel");
        kernelGo.AddComponent<Framework.GameKernel>();
        var area = new GameObject(name);
        var hero = new GameObject("hero");
        try
        {
            area.transform.position = new Vector3(10f, 0f, 10f);
            BoxCollider box = area.AddComponent<BoxCollider>();
            box.isTrigger = true;
            // The box centred on (10, 0, 10) spans 8 to 12 on x and z and -1 to 1 on y.
            box.size = new Vector3(4f, 2f, 4f);
            // The job gets the kernel's main Lua state and both objects, and may add components to
            // them.
            job(LuaClient.GetMainState(), area, hero);
        }
        finally
        {
            // Runs even if the job throws, so the area, the hero and the kernel never outlive the
            // test.
            UnityEngine.Object.DestroyImmediate(area);
            UnityEngine.Object.DestroyImmediate(hero);
            UnityEngine.Object.DestroyImmediate(kernelGo);
        }
    }

    /// <summary>Boot's part (the SDK, then the kernel) and the hero as the login scripts make him.</summary>
    static void WithHero(Action<NS_Player.IPlayer> job)
    {
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        GameKernel.Create();
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(1), 100001);
            // The hero is created only after the player data is set with id 1 and role 100001; the
            // job runs inside try, so shutdown always follows it.
            job(GameKernel.GetDataCenter().CreateHero());
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void AScenarioWalkOfTheHeroWhoHasNoNavAgentEndsAndLetsTheNextStepRun()
    {
        WithHero(hero =>
        {
            // The scripts queue a walk on the hero (he moves by his character controller, no agent).
            var walk = (Scenario.MoveToAction)hero.ScenarioCtrl.AddAction(new Scenario.MoveToAction { TargetPos = new Vector3(3f, 0f, 3f) });
            var wait = hero.ScenarioCtrl.AddAction(new Scenario.DelayAction { DelayTime = 0f });
            // At most 20 frames for both steps to finish.
            Assert.True(EngineLoop.RunUntil(() => wait.ActionType == Scenario.enumAction.Finish, 20));
            Assert.Equal(Scenario.enumAction.Finish, walk.ActionType);
        });
    }

    [Fact]
    public void AScenarioStepCreatingAnObjectOfNoResourceRowEndsAndLetsTheNextStepRun()
    {
        WithHero(hero =>
        {
            // A create step with resource id 987654321 and key 7, followed by a zero-length delay
            // that runs only after it has ended.
            var create = hero.ScenarioCtrl.AddAction(new Scenario.CreateObjAction { resId = 987654321, keyId = 7 });
            var wait = hero.ScenarioCtrl.AddAction(new Scenario.DelayAction { DelayTime = 0f });
            Assert.True(EngineLoop.RunUntil(() => wait.ActionType == Scenario.enumAction.Finish, 20));
            Assert.Equal(Scenario.enumAction.Finish, create.ActionType);
        });
    }

    [Fact]
    public void AStartedScenarioStepMarkedNextLetsTheFollowingStepRunWhileItWaits()
    {
        WithHero(hero =>
        {
            // Waiting for a timeline, marked not to block: the next step runs meanwhile.
            var timeline = hero.ScenarioCtrl.AddAction(new Scenario.WaitForTimelineFinish { Name = "intro", BNxt = true });
            var wait = hero.ScenarioCtrl.AddAction(new Scenario.DelayAction { DelayTime = 0f });
            Assert.True(EngineLoop.RunUntil(() => wait.ActionType == Scenario.enumAction.Finish, 20));
            // The delay is done but the timeline step is still waiting.
            Assert.Equal(Scenario.enumAction.Start, timeline.ActionType);
            // The name is the step's Name with "(Clone)" appended; the step finishes during the
            // broadcast, before the next assert.
            Messenger.Broadcast<string>("MSG_TIMELINE_ITEM_DISPOS", "intro(Clone)");
            Assert.Equal(Scenario.enumAction.Finish, timeline.ActionType);
        });
    }

    [Fact]
    public void HeroWalkingIntoAPlayOnceScenarioTriggerStartsItsScenario()
    {
        WithTriggerArea("scenario area", (lua, area, hero) =>
        {
            // Stands in for the scripts' scenario manager: records each id it is asked to start.
            lua.DoString("scenario_mgr_copy = { got = {} } function scenario_mgr_copy.start_scenario_once(id) " +
                "table.insert(scenario_mgr_copy.got, id) end");
            ScenarioTrigger trigger = area.AddComponent<ScenarioTrigger>();
            trigger.scenarioId = "300001";
            trigger.onlyPlayOnce = true;
            CharacterController heroMover = hero.AddComponent<CharacterController>();

            // One move from the origin to (10, 0, 10), the centre of the box.
            heroMover.Move(new Vector3(10f, 0f, 10f));

            // Exactly one start, with the trigger's scenario id as a string.
            Assert.Equal("300001", lua.DoString<string>("return table.concat(scenario_mgr_copy.got, ',')"));
        });
    }

    [Fact]
    public void QuadtreeLoadsTheObjectsOfTheLeafUnderTheHeroAndReleasesThemWhenHeLeaves()
    {
        // Level 1001's shipped scene tree: leaves are 32x32 on the x/z plane; its rock at (16,16)
        // lies in leaf 0, its tree at (112,16) in leaf 3, which is not next to 0.
        string scene = "se_level_1001";
        // The same broadcast is sent again at the end, leaving the tree as that message sets it
        // for later tests.
        Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
        SceneLoad.QTree tree = SceneLoad.QTree.Instance;
        Vector3 heroPos = new Vector3(16f, 0f, 16f);

        // The hero position is given before the test data is loaded, so loading already brings in
        // the objects of the leaf under him.
        tree.RevPosFromLua(heroPos);
        tree.TempInitTestData(scene);

        // Leaf 0, under the hero, holds the rock as its first object.
        SceneLoad.GOInfo rock = ((SceneLoad.QTLeaf)tree.FindLeafByPos(tree.TreeRoot, heroPos)).Lst[0];
        SceneLoad.GOInfo treeInfo = ((SceneLoad.QTLeaf)tree.FindLeafByPos(tree.TreeRoot, new Vector3(112f, 0f, 16f))).Lst[0];
        Assert.NotNull(rock.Go);
        Assert.Equal("rock", rock.Go.name);
        Assert.Equal(heroPos, rock.Go.transform.position);
        // Leaf 3 is not next to leaf 0, so its tree was not loaded.
        Assert.Null(treeInfo.Go);

        // With the hero at (200, 0, 200), far from leaf 0, the update releases the rock.
        tree.update(0f, new Vector3(200f, 0f, 200f));

        Assert.Null(rock.Go);
        Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
    }
}

// Jobs that run on the shipped game data alone: level 1001's monsters from their rows,
// the hero's skills on them (damage from his table attack, misses against a high dodge, hurt counted,
// the level over once they die, his weapon at its battle mount), missiles, his run and scenario walk,
// the NPC, the scene quadtree, console variables across a restart, scene switches. The hit roll's
// rule itself is in BattleTests.
using System;
using System.Collections.Generic;
using Framework;
using NS_Actor;
using NS_Level;
using NS_Monster;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class GameDataTests
{
    /// <summary>
    /// Boot's part (the SDK, then the game's kernel), the hero as the login scripts make it, and
    /// level 1001 entered as the level scripts enter it; the hero walks into the flock's trigger and
    /// the two monsters of the shipped level data are born (enemies of the hero, as the scripts set).
    /// </summary>
    static void InLevel(Action<NS_Player.IPlayer, List<IMonster>> job)
    {
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        GameKernel.Create();
        Callback<IMonster> toCamp1 = m => m.GetActorData().GroupCampID = 1;
        Messenger.AddListener("MSG_MONSTER_BORN", toCamp1);
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(1), 100001);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            hero.GetActorData().GroupCampID = 2;
            hero.SetPosition(new Vector3(8f, 0f, 8f));
            LevelObjectMgr.Instance.Initialize(1001);
            GameKernel.GetLevelSys().Enter(1001);
            GameKernel.GetLevelSys().GetLevelBatchMgr().Start();
            hero.gameObject.GetComponent<CharacterController>().Move(new Vector3(12f, 0f, 12f));
            List<IMonster> monsters = GameKernel.GetLevelSys().GetAllAliveMonster();
            Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2 && monsters[1].GetPosition() != Vector3.zero, 100));
            job(hero, monsters);
        }
        finally
        {
            Messenger.RemoveListener("MSG_MONSTER_BORN", toCamp1);
            GameKernel.GetLevelSys().Exit();
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void Level1001MonstersHaveTheHpAndSpeedOfTheirRowsAndWalkToTheHero()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = monsters[0];
            // monsterproperty 200001 (speed 35000, walk 15000) and its fight row 200001 (HP 1000).
            Assert.Equal(1000L, monster.GetActorData().MaxHp);
            Assert.Equal(1000L, monster.GetActorData().Hp);
            Assert.Equal(3.5f, monster.speedCtrl.GetSpeed(), 3);
            Assert.Equal(1.5f, monster.speedCtrl.GetWalkSpeed(), 3);

            // The hero steps back out of their skills' reach: the monster's tree walks it after him.
            hero.SetPosition(new Vector3(10f, 0f, 10f));
            Vector3 born = monster.GetPosition();
            float before = Vector3.Distance(born, hero.GetPosition());
            EngineLoop.RunUntil(() => false, 60);
            Assert.True(Vector3.Distance(monster.GetPosition(), hero.GetPosition()) < before - 2f,
                "from " + born + " to " + monster.GetPosition() + ", hero at " + hero.GetPosition());
        });
    }

    /// <summary>The monster the hero fights: held where it stands, 2 m in front of him.</summary>
    static IMonster Target(NS_Player.IPlayer hero, List<IMonster> monsters)
    {
        IMonster monster = monsters[0];
        // Its model is in (a monster whose resources complete is set up anew).
        Assert.True(EngineLoop.RunUntil(() => monster.IsResReady, 100));
        EngineLoop.Frame();
        GameKernel.GetAISystem().PauseAI(monster);
        hero.SetPosition(new Vector3(20f, 0f, 20f));
        hero.transForm.forward = Vector3.forward;
        monster.SetPosition(new Vector3(20f, 0f, 22f));
        return monster;
    }

    /// <summary>The hero casts 110001 (its circle hit puts perf 9201, the 211 calculation at 100% of
    /// the outer attack, on enemies) through his skill input; the HP the target lost.</summary>
    static long HeroHits(NS_Player.IPlayer hero, IMonster monster)
    {
        ActorData data = monster.GetActorData();
        long before = data.Hp;
        hero.skillCtrl.CastSkill(110001, false);
        EngineLoop.RunUntil(() => data.Hp < before, 60);
        return before - data.Hp;
    }

    [Fact]
    public void HerosCastOf110001HitsAnEnemyForTheDamageOfHisTableAttack()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            // The other monster stands in the circle too: a normal attack hurts it as much as the
            // locked one (the profession state's atkDamping).
            IMonster other = monsters[1];
            Assert.True(EngineLoop.RunUntil(() => other.IsResReady, 100));
            GameKernel.GetAISystem().PauseAI(other);
            other.SetPosition(new Vector3(21f, 0f, 21f));
            // The role base row gives the level-1 hero 200 outer attack; the monster has no defence
            // (its fight row), the hit spreads +-5%.
            Assert.InRange(HeroHits(hero, monster), 190L, 210L);
            Assert.InRange(1000L - other.GetActorData().Hp, 190L, 210L);

            // A raised attack hits harder.
            hero.GetActorData().SetIntValue2AttrConfig((uint)Native_ActorAttr.ATTR_PHYATTACK, 400);
            hero.AttributeCalcCtrl.Refresh();
            EngineLoop.RunUntil(() => false, 60);
            Assert.InRange(HeroHits(hero, monster), 380L, 420L);
        });
    }

    /// <summary>The number of the hero's hit shows at the struck monster's head top, the E_top hang
    /// point of its shipped model (what the scripts' hurt-number manager reads on MSG_CALL_SHOW_HURT).</summary>
    [Fact]
    public void AHitsHurtNumberShowsAtTheHeadTopOfTheStruckMonster()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            LuaInterface.LuaState L = LuaClient.GetMainState();
            L.DoString(@"LuaNotifier = { dispatchCmd = function(cmd)
                if cmd == 'MSG_CALL_SHOW_HURT' then hurtAt = LevelActorMgr.Instance:GetHurtInfors()[0].hurtPos end end }");
            try
            {
                Assert.True(HeroHits(hero, monster) > 0);
                EngineLoop.Frame();
                Vector3 top = monster.AvatarDataCtrl.GetTransformByEnum(EnumBone.eE_top).position;
                Assert.Equal(top, L.DoString<Vector3>("return hurtAt"));
                Assert.True(top.y > monster.GetPosition().y + 2f);
            }
            finally
            {
                L.DoString("LuaNotifier = nil hurtAt = nil");
            }
        });
    }

    [Fact]
    public void AHighDodgeMakesTheHerosHitsMiss()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            // The dodge goes through the monster's dodge component into the rate the hit roll reads.
            monster.GetActorData().SetIntValue2AttrConfig((uint)Native_ActorAttr.ATTR_DODGE, 1000000);
            monster.AttributeCalcCtrl.Refresh();
            // The hit roll still lets about one cast in fifty through whatever the dodge: the engine's
            // random numbers start from a fixed seed, so the rolls are the same each run.
            UnityEngine.Random.InitState(7);
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(0L, HeroHits(hero, monster));
            }
            Assert.Equal(1000L, monster.GetActorData().Hp);
        });
    }

    [Fact]
    public void The110002MissileFliesToTheEnemyAndHitsWhereItLands()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            monster.SetPosition(new Vector3(20f, 0f, 24f));
            ActorData data = monster.GetActorData();
            hero.skillCtrl.CastSkill(110002, false);
            float cast = Time.time;
            Assert.True(EngineLoop.RunUntil(() => data.Hp < 1000L, 120));
            // 4 m at 10 m/s (the skill file), then the landing's circle hit.
            Assert.InRange(Time.time - cast, 0.3f, 0.6f);
        });
    }

    [Fact]
    public void WithHurtCountedTheHerosHitsAddUpForHimAndTellTheScripts()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            LuaInterface.LuaState L = LuaClient.GetMainState();
            L.DoString("damaged = 0 LuaNotifier = { dispatchCmd = function(cmd) if cmd == 'MSG_SKILL_DAMAGED' then damaged = damaged + 1 end end }");
            try
            {
                GameKernel.GetLevelSys().NeedCountHurt = true;
                long lost = HeroHits(hero, monster) + HeroHits(hero, monster);
                Assert.InRange(lost, 380L, 420L);
                Assert.Equal(lost, GameKernel.GetLevelSys().GetHurtByID(hero.GetID_Helper()));
                Assert.Equal(2, L.DoString<int>("return damaged"));
            }
            finally
            {
                L.DoString("LuaNotifier = nil");
            }
        });
    }

    [Fact]
    public void EachSkillDamagedNoticeListsOnlyTheTargetsOfItsOwnHit()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            // The other monster stands out of the circle hit's reach.
            GameKernel.GetAISystem().PauseAI(monsters[1]);
            monsters[1].SetPosition(new Vector3(40f, 0f, 40f));
            LuaInterface.LuaState L = LuaClient.GetMainState();
            L.DoString("listed = {} LuaNotifier = { dispatchCmd = function(cmd, n, kills, isHero, targets) if cmd == 'MSG_SKILL_DAMAGED' then listed[#listed + 1] = targets.Count end end }");
            try
            {
                GameKernel.GetLevelSys().NeedCountHurt = true;
                HeroHits(hero, monster);
                HeroHits(hero, monster);
                Assert.Equal(2, L.DoString<int>("return #listed"));
                Assert.Equal(1, L.DoString<int>("return listed[1]"));
                Assert.Equal(1, L.DoString<int>("return listed[2]"));
            }
            finally
            {
                L.DoString("LuaNotifier = nil");
            }
        });
    }

    [Fact]
    public void TheServersHitNumberOfAMonstersSkillCountsAsItsDamageInTheHurtStatistics()
    {
        InLevel((hero, monsters) =>
        {
            // The online level's hit number (4927): the other monster's skill takes 100 HP (key 37
            // with a negative value) and leaves 900.
            var hurt = new cs.CSHurtValueInfo { ActorID = monsters[0].GetID(), CurHp = 900 };
            hurt.HurtValue.Add(new cs.CSHurt { key = (int)cs.EAttr.MAX_HP_DEC, value = -100 });
            var notice = new cs.CSSkillEffectAttrNotify { CasterID = monsters[1].GetID() };
            notice.HurtLst.Add(hurt);
            var received = new System.IO.MemoryStream(cs.CSSkillEffectAttrNotify.SerializeToBytes(notice));
            HurtStatisticsMgr stats = HurtStatisticsMgr.Instance;
            stats.ClearAllData();
            stats.IsActive = true;
            try
            {
                typeof(LevelSysMulti).GetMethod("OnReceiveHitSkillNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(GameKernel.GetLevelSysMulti(), new object[] { 4927u, Network.CMsgResult.NoError, received, null });
                // Recorded as the caster's hurt (1) of 100, not as a heal (2).
                HurtStatisticsData dealt = stats.GetSkillList(SceneMgr.Instance.SceneId, (long)monsters[1].GetID(), 0)[0];
                Assert.Equal(1u, dealt.ID);
                Assert.Equal(100L, dealt.Hurt);
                Assert.Equal(900L, monsters[0].GetActorData().Hp);
            }
            finally
            {
                stats.IsActive = false;
                stats.ClearAllData();
            }
        });
    }

    [Fact]
    public void TheLevelsBatchesAreOverOnceItsLastWaveDies()
    {
        InLevel((hero, monsters) =>
        {
            IMonster second = monsters[1];
            Target(hero, monsters);
            GameKernel.GetAISystem().PauseAI(second);
            second.SetPosition(new Vector3(21f, 0f, 22f));
            // The hero's circle hit reaches both; he casts until the flock is dead.
            for (int i = 0; i < 12 && monsters.Count > 0; i++)
            {
                Assert.False(GameKernel.GetLevelSys().IsAllBatchOver());
                hero.skillCtrl.CastSkill(110001, false);
                EngineLoop.RunUntil(() => false, 20);
            }
            Assert.Empty(monsters);
            Assert.True(EngineLoop.RunUntil(() => GameKernel.GetLevelSys().IsAllBatchOver(), 100));
        });
    }

    [Fact]
    public void TheHeroRunsAndAScenarioStepWalksHimToItsTargetAtHisSpeed()
    {
        InLevel((hero, monsters) =>
        {
            // His speeds come with the player's data from the server (the scripts hand them on).
            hero.GetActorData().runSpeed = 5f;
            Assert.True(hero.IsCanMove());
            hero.Run();
            Assert.True(hero.IsInMove());
            var step = new Scenario.HeroMoveToAction { TargetPos = new Vector3(8f, 0f, 13f) };
            hero.SetPosition(new Vector3(8f, 0f, 8f));
            step.Init(hero);
            step.Start();
            float start = Time.time;
            Assert.True(EngineLoop.RunUntil(() => { step.Update(Time.time); return step.ActionType == Scenario.enumAction.Finish; }, 100));
            Assert.Equal(new Vector3(8f, 0f, 13f), hero.GetPosition());
            Assert.InRange(Time.time - start, 0.9f, 1.2f); // 5 m at 5 m/s
            Assert.True(hero.IsInMove()); // the run lasts (resumed after his animator's swap)
        });
    }

    [Fact]
    public void TheHerosWeaponGoesBetweenTheBattleAndCityMountsOfHisProfessionState()
    {
        InLevel((hero, monsters) =>
        {
            IMonster monster = Target(hero, monsters);
            GameKernel.GetAISystem().PauseAI(monsters[1]);
            HeroHits(hero, monster);
            Transform hand = hero.ModelObj.transform.Find("hand_R");
            Transform back = hero.ModelObj.transform.Find("back_R001");
            Assert.Equal(1, hand.childCount);
            Assert.Equal("hero_sword_fight", hero.GetAnimator.runtimeAnimatorController.name);
            // Out of the fight state his weapon hangs at back_R001 (city point 3: the model with his
            // profession's prefix); the next cast takes the one at hand_R out again, no new copy.
            Assert.True(EngineLoop.RunUntil(() => !hero.IsReadyFight(), 300));
            Assert.Equal("pf_weapon_11000001(Clone)", back.GetChild(0).name);
            Assert.True(back.GetChild(0).gameObject.activeSelf && !hand.GetChild(0).gameObject.activeSelf);
            HeroHits(hero, monster);
            Assert.Equal(1, hand.childCount);
            Assert.True(hand.GetChild(0).gameObject.activeSelf && !back.GetChild(0).gameObject.activeSelf);
        });
    }

    [Fact]
    public void Npc300001OfLevel1001IsMadeFromLua()
    {
        Tests.Config.ConfigData.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        try
        {
            // What the level scripts do for the level's NPC (npcinfo 300001 names its art, resource 4001).
            GameObject npc = LuaClient.GetMainState().DoString<GameObject>(
                "return Framework.GameKernel.GetActorFactory():CreateNpc(300001, 'npc_300001')");
            Assert.NotNull(npc);
            Assert.Equal("npc_300001", npc.name);
            Assert.Equal(LayerMask.NameToLayer("Npc"), npc.layer);
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void QuadtreeLoadsTheLeavesNearTheHeroAsHeMovesAndReleasesTheOnesHeLeaves()
    {
        // Level 1001's scene tree (shipped): leaves are 32x32; its rock at (16,16) lies in leaf 0,
        // beside the hero, its tree at (112,16) in leaf 3, which is not next to 0.
        string scene = "se_level_1001";
        Tests.Config.ConfigData.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
        var owner = new GameObject("MainCamera") { tag = "MainCamera" };
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(3), 100001);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            hero.SetPosition(new Vector3(8f, 0f, 8f));
            SceneLoad.QTree tree = SceneLoad.QTree.Instance;
            tree.RevPosFromLua(hero.GetPosition());
            tree.TempInitTestData(scene);
            SceneLoad.GOInfo rock = ((SceneLoad.QTLeaf)tree.FindLeafByPos(tree.TreeRoot, new Vector3(16f, 0f, 16f))).Lst[0];
            SceneLoad.GOInfo treeInfo = ((SceneLoad.QTLeaf)tree.FindLeafByPos(tree.TreeRoot, new Vector3(112f, 0f, 16f))).Lst[0];
            Assert.NotNull(rock.Go);
            Assert.Null(treeInfo.Go);

            // The scene's camera rig follows the hero in its inertial mode, which hands his position
            // to the tree each frame; the hero walks east, and the new leaf's objects load over the
            // next frames, which the kernel's skill system drives.
            owner.AddComponent<Camera>();
            owner.AddComponent<ThirdPersonCameraHall>().EnterInertialCamera();
            Assert.True(EngineLoop.RunUntil(() =>
            {
                hero.SetPosition(new Vector3(Mathf.Min(112f, hero.GetPosition().x + 1f), 0f, 8f));
                return treeInfo.Go != null;
            }, 600));
            Assert.Equal(new Vector3(112f, 0f, 16f), treeInfo.Go.transform.position);
            Assert.Null(rock.Go);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(owner);
            Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void AQuadtreeBuiltAgainLoadsTheNeighboursOfTheLeafTheHeroStartsInOnceMore()
    {
        // Level 1001's scene tree, entered twice with the hero standing in leaf 2 (x 64..96), next to
        // leaf 3 with its tree at (112,16): each time the tree loads without the hero moving.
        string scene = "se_level_1001";
        Tests.Config.ConfigData.Install();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
        var owner = new GameObject("MainCamera") { tag = "MainCamera" };
        try
        {
            GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(3), 100001);
            NS_Player.IPlayer hero = GameKernel.GetDataCenter().CreateHero();
            hero.SetPosition(new Vector3(72f, 0f, 8f));
            owner.AddComponent<Camera>();
            owner.AddComponent<ThirdPersonCameraHall>().EnterInertialCamera();
            SceneLoad.QTree tree = SceneLoad.QTree.Instance;
            for (int entry = 0; entry < 2; entry++)
            {
                Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
                tree.RevPosFromLua(hero.GetPosition());
                tree.TempInitTestData(scene);
                SceneLoad.GOInfo treeInfo = ((SceneLoad.QTLeaf)tree.FindLeafByPos(tree.TreeRoot, new Vector3(112f, 0f, 16f))).Lst[0];
                Assert.True(EngineLoop.RunUntil(() => treeInfo.Go != null, 300), "entry " + entry);
            }
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(owner);
            Messenger.Broadcast<uint>("MSG_SCENE_LOAD_START", 0u);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void AConsoleVariableSetWithSetIsThereAfterARestart()
    {
        // The boot's console (GameAppInstaller.Awake) and the game's kernel, which ticks it (no
        // console window left open by another test).
        foreach (UIConsole open in UnityEngine.Object.FindObjectsOfType<UIConsole>()) UnityEngine.Object.DestroyImmediate(open.gameObject);
        var consoleMgr = new ConsoleMgr();
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        CVar volume = CVar.GetSafeCvar("gameDataTestVolume", 1);
        try
        {
            // The backquote opens the console; a command typed into it sets the variable.
            InputDevice.SetKey(KeyCode.BackQuote, true);
            EngineLoop.Frame();
            InputDevice.SetKey(KeyCode.BackQuote, false);
            GameObject ui = GameObject.Find("Console");
            Assert.NotNull(ui);
            ui.GetComponent<UIConsole>().input.value = "set gameDataTestVolume 9";
            ui.transform.Find("BtnEnter").gameObject.SendMessage("OnClick");
            Assert.Equal(9, volume.Int);
        }
        finally
        {
            GameKernel.Shutdown();
            consoleMgr.Destroy();
            EngineLoop.Frame();
        }
        // The next start: the variable is made with its default, then the saved values come back.
        CVar fresh = CVar.GetSafeCvar("gameDataTestVolume", 1);
        Assert.Equal(1, fresh.Int);
        CVarTable.Start();
        Assert.Equal(9, fresh.Int);
    }

    // A script switches scenes with what it has, the level id and the scene name: SceneMgr makes its
    // own steps (loading UI, loading scene, preload, the scripts' chapter info) and ends in the target
    // scene; an id the level table lacks or no name is refused before anything changes.
    [Fact]
    public void AScriptsSceneSwitchGoesThroughTheLoadingSceneAndEndsInTheTarget()
    {
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        var log = new List<string>();
        Callback<string> onComplete = scene => log.Add("complete " + scene);
        Messenger.AddListener("MSG_SCENE_LOAD_COMPLETE", onComplete);
        try
        {
            LuaInterface.LuaState L = LuaClient.GetMainState();
            L.DoString("show_chapter_info_mgr = { OnLevelLoading = function(id) chapter_of = id return 0 end }");
            uint scene = SceneMgr.Instance.SceneId;
            Assert.Throws<LuaInterface.LuaException>(() => L.DoString("SceneMgr.Instance:SwitchScene(4242, 'se_nowhere')"));
            Assert.Throws<LuaInterface.LuaException>(() => L.DoString("SceneMgr.Instance:SwitchScene(1001, nil)"));
            Assert.Equal(scene, SceneMgr.Instance.SceneId);
            Assert.Empty(log);

            L.DoString("SceneMgr.Instance:SwitchScene(1001, 'se_level_1001')");
            var scenes = new List<string>();
            Assert.True(EngineLoop.RunUntil(() =>
            {
                string active = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                if (scenes.Count == 0 || scenes[scenes.Count - 1] != active) scenes.Add(active);
                return log.Count > 0;
            }, 200));
            Assert.Contains(SceneSystem.LoadingSceneProcess.LOADING_SCENE_NAME, scenes);
            Assert.Equal(new[] { "complete se_level_1001" }, log);
            Assert.Equal("se_level_1001", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            Assert.Equal(1001, L.DoString<int>("return chapter_of"));
            Assert.Equal("se_level_1001", SceneMgr.Instance.SceneConfig.sceneName);
        }
        finally
        {
            Messenger.RemoveListener("MSG_SCENE_LOAD_COMPLETE", onComplete);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }
}

using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using Framework;
using LuaInterface;
using NS_BehaviorTree;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The Lua side: the kernel's start creates the main state, the wraps register C# types into it,
/// scripts call them, and a wrap's argument check comes back as the Lua error it names.
/// </summary>
public class LuaTests
{
    /// <summary>
    /// The kernel is the game's LuaClient: creating it (as the boot does) makes the main state and
    /// binds every wrap and delegate creator into it, in LuaBinder's module layout.
    /// </summary>
    [Fact]
    public void KernelStart_BindsTheWrapsIntoItsMainState()
    {
        GameKernel.Shutdown();
        EngineLoop.Frame();
        GameKernel.Create();
        try
        {
            Assert.Same(GameKernel.Kernel, LuaClient.Instance);
            LuaState L = LuaClient.GetMainState();
            Assert.True(L.DoString<bool>(@"
                return type(Framework.GameKernel.GetDataCenter) == 'function'
                   and type(NS_Actor.IActor.GetPositionXYZ) == 'function'
                   and type(Best.ResourceSys.ResourceManager.LoadSyncImplicitly) == 'function'
                   and type(Utility_GameObject.IsBeast) == 'function'
                   and type(CmdTable.RegisterLuaCmd) == 'function'
                   and UnityEngine.Space.World ~= UnityEngine.Space.Self
                   and System.Collections.Generic.List_LuaInterface_LuaInteger64 ~= nil"));
            Assert.True(DelegateFactory.dict.ContainsKey(typeof(CollisionDetector.ConllisionCallBack)));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
        Assert.Null(LuaClient.GetMainState());
    }

    /// <summary>A state bound the way the kernel binds its own.</summary>
    private static LuaState BoundState()
    {
        LuaState L = new LuaState();
        LuaBinder.Bind(L);
        DelegateFactory.Init();
        return L;
    }

    /// <summary>A platform side (as PowerSaveAndroid) that keeps the level it was given.</summary>
    private class BrightnessRecorder : PowerSaveBase
    {
        public float Level = float.NaN;
        public void Init() { }
        public void UnInit() { }
        public void SetApplicationBrightnessTo(float brightValue) { Level = brightValue; }
    }

    [Fact]
    public void ScriptSetsAPartialBrightnessOnThePlatformsZeroToOneScale()
    {
        var platform = new BrightnessRecorder();
        var tool = new PowerSaveTool();
        typeof(PowerSaveTool).GetField("powerSave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(tool, platform);
        using (LuaState L = BoundState())
        {
            L["tool"] = tool;
            L.DoString("tool:SetApplicationBrightness(0.5)");
        }
        Assert.Equal(0.5f, platform.Level);
    }

    [Fact]
    public void Chunk_CallsStaticAndInstanceMethods_ReadsAndSetsMembers_AndIsCalledBack()
    {
        Dictionary<string, List<CmdTable.Command>> table = CmdTable.cmdTable;
        using (LuaState L = BoundState())
        {
            try
            {
                L.DoString(@"
                    local list = System.Collections.Generic.List_LuaInterface_LuaInteger64.New()
                    list:Add(5)
                    list:Add(7)
                    list.Capacity = 16
                    count, capacity, second = list.Count, list.Capacity, list[1]
                    saved = CmdTable.cmdTable
                    CmdTable.RegisterLuaCmd('Hello', function(a, b) heard = a .. b end)
                    CmdTable.cmdTable = nil");
                Assert.Equal(2.0, L["count"]);
                Assert.Equal(16.0, L["capacity"]);
                Assert.Equal(7.0, L["second"]);
                Assert.Null(CmdTable.cmdTable);
                CmdTable.cmdTable = table;
                Assert.Same(table, L.DoString<object>("return saved"));

                CmdTable.GetCommand("hello")[0]("x", "y");
                Assert.Equal("xy", L["heard"]);

                // An error the script raises while called back comes out as a LuaException.
                L.DoString("CmdTable.RegisterLuaCmd('Fail', function() error('no such item') end)");
                LuaException e = Assert.Throws<LuaException>(() => CmdTable.GetCommand("fail")[0]());
                Assert.Contains("no such item", e.Message);

                // A typed delegate made from a Lua function by DelegateFactory calls back into Lua.
                var onEnter = L.DoString<CollisionDetector.ConllisionCallBack>(
                    "return CollisionDetector.ConllisionCallBack(function(actor) entered = (actor == nil) end)");
                onEnter(null);
                Assert.Equal(true, L["entered"]);
            }
            finally
            {
                CmdTable.cmdTable = table;
                CmdTable.cmdTable.Remove("hello");
                CmdTable.cmdTable.Remove("fail");
            }
        }
    }

    [Fact]
    public void WrongArgumentCountOrType_RaisesTheWrapsLuaError()
    {
        using (LuaState L = BoundState())
        {
            L.DoString(@"
                local ok
                ok, e1 = pcall(CmdTable.GetCommand)
                ok, e2 = pcall(CmdTable.GetCommand, {})
                ok, e3 = pcall(LuaDevLogger.Log, 'a', 'b', 'c')
                ok, e4 = pcall(function() local l = System.Collections.Generic.List_LuaInterface_LuaInteger64.New(); l:Add('x') end)
                ok, e5 = pcall(Utility_GameObject.AdjustPosition, 'x')
                ok, e6 = pcall(Utility_GameObject.AdjustPosition, nil)
                ok, e7 = pcall(function() StateVar.New().Float = 'lots' end)
                named = tostring(StateVar) .. ' ' .. tostring(UnityEngine.Space)");
            Assert.Equal("no overload for method takes '0' arguments", L["e1"]);
            Assert.Equal("bad argument #1 (string expected, got table)", L["e2"]);
            Assert.Equal("invalid arguments to method: LuaDevLogger.Log", L["e3"]);
            Assert.Contains("bad argument #2 (long expected, got string)", (string)L["e4"]);
            // A value where a Vector3 is read is the wrap's error too, not a crash of the VM.
            Assert.Equal("bad argument #1 (UnityEngine.Vector3 expected, got string)", L["e5"]);
            Assert.Equal("bad argument #1 (UnityEngine.Vector3 expected, got nil)", L["e6"]);
            // A setter on a live object reports what went wrong, not its nil-target text.
            Assert.Contains("bad argument #2 (number expected, got string)", (string)L["e7"]);
            // A class prints as its name.
            Assert.Equal("StateVar UnityEngine.Space", L["named"]);
        }
    }

    /// <summary>
    /// The kernel as the boot ends with it (shipped config tables, SDK set up first), and its own
    /// Lua state.
    /// </summary>
    private static LuaState KernelState()
    {
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install(); // the build manifest and localization list the kernel's audio asks about
        GameKernel.Shutdown();
        EngineLoop.Frame();
        SDKManager.InitEnv();
        GameKernel.Create();
        return LuaClient.GetMainState();
    }

    [Fact]
    public void ScriptOnTheKernelsStateSummonsAMonsterWhereItSays()
    {
        LuaState L = KernelState();
        NS_Monster.IMonster monster = null;
        try
        {
            // As a scenario script summons one: the role, then position, facing and scale as Lua vectors.
            monster = L.DoString<NS_Monster.IMonster>(@"
                return NS_Level.LevelObjectMgr.Instance:CreateMontserObject(200001,
                    { x = 3, y = 0, z = 4 }, { x = 0, y = 0, z = 1 }, { x = 1, y = 1, z = 1 })");
            Assert.Equal(200001u, monster.GetConfigID());
            Assert.True(EngineLoop.RunUntil(() => monster.GetPosition() == new Vector3(3f, 0f, 4f), 10), "at " + monster.GetPosition());
        }
        finally
        {
            if (monster != null) UnityEngine.Object.DestroyImmediate(monster.gameObject);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// A generated wrap takes a call with trailing optional arguments left out: a script's
    /// ShadowSetting.SetShadowLevel(2) gets the default distances (0), as the method's defaults say.
    /// </summary>
    [Fact]
    public void GeneratedWrapTakesACallWithItsOptionalArgumentsLeftOut()
    {
        LuaState L = KernelState();
        try
        {
            Assert.Equal(50.0, L.DoString<double>("ShadowSetting.SetShadowLevel(2, 18, 50) return UnityEngine.QualitySettings.shadowDistance"));
            Assert.Equal(0.0, L.DoString<double>("ShadowSetting.SetShadowLevel(2) return UnityEngine.QualitySettings.shadowDistance"));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// A script's TimeLineData.New() comes set up as the engine sets up its data objects: its
    /// OnEnable has given it a track list.
    /// </summary>
    [Fact]
    public void ScriptMadeTimeLineDataHasItsTrackList()
    {
        LuaState L = KernelState();
        try
        {
            Assert.Equal(1, L.DoString<int>("return TimeLineData.New().TrackArray.Length"));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// A script adds and gets a project component by typeof(class); typeof of what is no class
    /// is a Lua error.
    /// </summary>
    [Fact]
    public void ScriptAddsAndGetsAComponentByTypeof()
    {
        LuaState L = KernelState();
        GameObject go = null;
        try
        {
            go = L.DoString<GameObject>(@"
                local go = UnityEngine.GameObject.New('TypeofTest')
                local added = go:AddComponent(typeof(CollisionDetector))
                assert(go:GetComponent(typeof('CollisionDetector')) == added)
                ok, err = pcall(typeof, {})
                return go");
            Assert.NotNull(go.GetComponent<CollisionDetector>());
            Assert.Equal("bad argument #1 (class table or type name expected, got table)", L["err"]);
        }
        finally
        {
            if (go != null) UnityEngine.Object.DestroyImmediate(go);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// Level entry as the login and level scripts make it, all through the wraps: the player's data
    /// from the login, the hero from the data center, level 1001's shipped file, then Enter; the
    /// hero walking into the flock's trigger spawns its monsters.
    /// </summary>
    [Fact]
    public void ScriptOnTheKernelsStateEntersLevel1001AndItsFlockSpawns()
    {
        LevelDataFile.Install();
        LuaState L = KernelState();
        try
        {
            Assert.Equal(1001.0, L.DoString<double>(@"
                local K = Framework.GameKernel
                K.GetDataCenter():GetPlayerData():InitializeToLua(777, 100001)
                local hero = K.GetDataCenter():CreateHero()
                NS_Level.LevelObjectMgr.Instance:Initialize(1001)
                K.GetLevelSys():Enter(1001)
                K.GetLevelSys():GetLevelBatchMgr():Start()
                hero:SetPosition({ x = 6, y = 0, z = 0 })
                hero.GetCharacterCtrl:Move({ x = 14, y = 0, z = 20 })
                return K.GetLevelSys():GetCurLevelID()"));
            Assert.True(EngineLoop.RunUntil(() => GameKernel.GetLevelSys().GetAllAliveMonster().Count == 2, 100));
        }
        finally
        {
            foreach (NS_Monster.IMonster m in GameKernel.GetLevelSys().GetAllAliveMonster().ToArray()) UnityEngine.Object.DestroyImmediate(m.gameObject);
            GameKernel.GetLevelSys().Exit();
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// A Lua task class in the form scripts write them (methods on the class, instances made with
    /// setmetatable): AIActionLuaBase finds its hooks through __index, skips the ones it lacks, and
    /// reports a class without New; a vector the script hands a tree variable arrives as a Vector3.
    /// </summary>
    [Fact]
    public void LuaTaskClassRunsThroughItsMetatableAndSetsATreeVector()
    {
        LuaState L = KernelState();
        var go = new GameObject("lua task owner");
        try
        {
            var tree = go.AddComponent<BehaviorDesigner.Runtime.BehaviorTree>();
            tree.SetVariable("AimPos", new BehaviorDesigner.Runtime.SharedVector3());
            L.DoString(@"
                package.preload['AI/ChaseTest'] = function()
                    ChaseTest = { log = {} }
                    ChaseTest.__index = ChaseTest
                    function ChaseTest.New(actor, bb, owner, agent) return setmetatable({ owner = owner }, ChaseTest) end
                    function ChaseTest:OnAwake()
                        table.insert(self.log, 'awake')
                        self.owner:SetVariableValue('AimPos', Utility_GameObject.AdjustPosition({ x = 1, y = 2, z = 3 }))
                    end
                    function ChaseTest:OnStart() table.insert(self.log, 'start') end
                    function ChaseTest:OnUpdate() return 2 end
                    function ChaseTest:OnEnd() table.insert(self.log, 'end') end
                end
                package.preload['AI/NoNewTest'] = function() NoNewTest = {} end");

            // The tree runs the task: awake, start, update (Success) and end; OnReset and
            // OnBehaviorComplete, which the class lacks, are skipped.
            tree.GetBehaviorSource().RootTask = new AIActionLuaBase { fullLuaFileName = "AI/ChaseTest" };
            tree.EnableBehavior();
            EngineLoop.Frame();
            Assert.Equal("awake start end", L.DoString<string>("return table.concat(ChaseTest.log, ' ')"));
            Assert.Equal(TaskStatus.Success, tree.ExecutionStatus);
            Assert.Equal(new Vector3(1f, 2f, 3f), tree.GetVariable("AimPos").GetValue());

            var noNew = go.AddComponent<BehaviorDesigner.Runtime.BehaviorTree>();
            noNew.GetBehaviorSource().RootTask = new AIActionLuaBase { fullLuaFileName = "AI/NoNewTest" };
            LuaException e = Assert.Throws<LuaException>(() => noNew.EnableBehavior());
            Assert.Contains("NoNewTest does not have a New function", e.Message);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(go);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// An array without a wrap of its own is tolua's System.Array in Lua: level 1001's birth points
    /// and the bytes BundleConfig reads index from 0, have a Length and a table form, and go back
    /// into a wrap as they are; an index past the end is a Lua error.
    /// </summary>
    [Fact]
    public void ScriptIndexesArraysFromZeroAndHandsThemBack()
    {
        LuaState L = KernelState();
        long length = new System.IO.FileInfo(System.IO.Path.Combine(Resources.Root, "LocalConfig", "SubLevelData", "level_1001.bytes")).Length;
        try
        {
            Assert.Equal("1 1 NS_Level.NormalAttr " + length + " 7 true", L.DoString<string>(@"
                local info = NS_Level.LevelBatchDataCenter.GetLevelDataInfoByMapID(1001)
                local birth = info.birth
                info.birth = birth
                local bytes = Best.BundleConfig.LoadConfigFile('LocalConfig/SubLevelData/level_1001', 'bytes')
                local first = bytes[0]
                UtilTool.XorEncrypt(bytes, 7)
                return string.format('%d %d %s %d %d %s', #birth, #birth:ToTable(), tostring(info.birth[0]),
                    bytes.Length, bytes[0] ~ first, tostring(not pcall(function() return bytes[bytes.Length] end)))"));
        }
        finally
        {
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// An enum value without a wrap of its own is tolua's System.Enum in Lua: it prints as its
    /// name, gives its number, equals the same value of its own type only, and a wrap's enum
    /// member takes it back.
    /// </summary>
    [Fact]
    public void ScriptReadsComparesAndHandsBackEnumValues()
    {
        LuaState L = KernelState();
        HardwareLevel level = HardwareManager.Instance.mLevel;
        ENUM_DISTORT distort = GameSetting.Instance.GetDistortLevel();
        try
        {
            Assert.Equal("Bool 1 true false|DISTORT 1 true", L.DoString<string>(@"
                local t = CVar.GetSafeCvar('LuaTestsFlag', true).Type
                local setting = Framework.GameSetting.Instance
                setting:SetDistort(1)
                local d = setting:GetDistortLevel()
                HardwareManager.Instance.mLevel = System.Enum.Parse(typeof('HardwareLevel'), 'LOW')
                return string.format('%s %d %s %s|%s %d %s', tostring(t), t:ToInt(), tostring(t == CVar.GetSafeCvar('LuaTestsFlag').Type),
                    tostring(t == d), tostring(d), d:ToInt(), tostring(d == setting:GetDistortLevel()))"));
            Assert.Equal(HardwareLevel.LOW, HardwareManager.Instance.mLevel);
        }
        finally
        {
            HardwareManager.Instance.mLevel = level;
            GameSetting.Instance.SetDistort((int)distort);
            GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }
}

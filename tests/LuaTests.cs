using System;
using System.Collections.Generic;
using Framework;
using LuaInterface;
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
                ok, e4 = pcall(function() local l = System.Collections.Generic.List_LuaInterface_LuaInteger64.New(); l:Add('x') end)");
            Assert.Equal("no overload for method takes '0' arguments", L["e1"]);
            Assert.Equal("bad argument #1 (string expected, got table)", L["e2"]);
            Assert.Equal("invalid arguments to method: LuaDevLogger.Log", L["e3"]);
            Assert.Contains("bad argument #2 (long expected, got string)", (string)L["e4"]);
        }
    }
}

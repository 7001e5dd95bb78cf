using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// The Lua side: the kernel's start creates the main state, the wraps register C# types into it,
/// scripts call them, and a wrap's argument check comes back as the Lua error it names.
/// </summary>
public class LuaTests
{
    /// <summary>Registers the wraps that compile, in LuaBinder's module layout.</summary>
    private static void BindCompiledWraps(LuaState L)
    {
        L.BeginModule(null);
        LuaDevLoggerWrap.Register(L);
        CmdTableWrap.Register(L);
        L.BeginModule("UnityEngine");
        UnityEngine_SpaceWrap.Register(L);
        L.EndModule();
        L.BeginModule("System");
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        System_Collections_Generic_List_LuaInterface_LuaInteger64Wrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
    }

    /// <summary>The kernel is a LuaClient: waking it creates the main state (then Bind runs).</summary>
    [Fact]
    public void ClientStart_CreatesTheMainState()
    {
        GameObject go = new GameObject("kernel");
        LuaClient client = go.AddComponent<LuaClient>();
        try
        {
            Assert.Same(client, LuaClient.Instance);
            LuaState state = LuaClient.GetMainState();
            Assert.NotNull(state);
            Assert.Equal(3, state.DoString<int>("return 1 + 2"));
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(go);
        }
        Assert.Null(LuaClient.GetMainState());
    }

    [Fact]
    public void Binding_PutsWrapsIntoTheirModules()
    {
        using (LuaState L = new LuaState())
        {
            BindCompiledWraps(L);
            Assert.True(L.DoString<bool>(@"
                return type(CmdTable.RegisterLuaCmd) == 'function'
                   and type(LuaDevLogger.Log) == 'function'
                   and UnityEngine.Space.World == UnityEngine.Space.World
                   and UnityEngine.Space.World ~= UnityEngine.Space.Self
                   and System.Collections.Generic.List_LuaInterface_LuaInteger64 ~= nil"));
        }
    }

    [Fact]
    public void Chunk_CallsStaticAndInstanceMethods_ReadsAndSetsMembers_AndIsCalledBack()
    {
        Dictionary<string, List<CmdTable.Command>> table = CmdTable.cmdTable;
        using (LuaState L = new LuaState())
        {
            BindCompiledWraps(L);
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
        using (LuaState L = new LuaState())
        {
            BindCompiledWraps(L);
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

/*
 * Exposes FishSystem to Lua through tolua as a class whose base is object. It binds a constructor
 * as New, an Instance accessor, fish creation and grouping calls, inner-effect toggles and two
 * clear operations. Each instance callback expects the FishSystem at stack index 1, converts
 * numbers to uint and booleans through the luaL_check functions, and forwards them to the C#
 * object. CreateByID accepts two argument counts and New checks its own count, while the rest use
 * CheckArgsCount. Exceptions become Lua errors through toluaL_exception, and only New and Instance
 * push a result.
 */
using System;

public class FishSystemWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(FishSystem), typeof(object), null);
        L.RegFunction("Instance", new LuaInterface.LuaCSFunction(FishSystemWrap.Instance));
        L.RegFunction("CreateByID", new LuaInterface.LuaCSFunction(FishSystemWrap.CreateByID));
        L.RegFunction("AddFishToGroup", new LuaInterface.LuaCSFunction(FishSystemWrap.AddFishToGroup));
        L.RegFunction("SetFIshInnerEffectEnable", new LuaInterface.LuaCSFunction(FishSystemWrap.SetFIshInnerEffectEnable));
        L.RegFunction("SetFIshInnerEffect", new LuaInterface.LuaCSFunction(FishSystemWrap.SetFIshInnerEffect));
        L.RegFunction("ClearData", new LuaInterface.LuaCSFunction(FishSystemWrap.ClearData));
        L.RegFunction("ClearFishGroups", new LuaInterface.LuaCSFunction(FishSystemWrap.ClearFishGroups));
        // Lua's name for the constructor is New, which maps to _CreateFishSystem.
        L.RegFunction("New", new LuaInterface.LuaCSFunction(FishSystemWrap._CreateFishSystem));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateFishSystem(IntPtr L)
    {
        int result;
        try
        {
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            // Only the zero-argument constructor is bound; any other argument count goes to
            // luaL_throw with the message below.
            if (num == 0)
            {
                FishSystem obj = new FishSystem();
                // PushObject leaves the new object on the stack as the single result, hence 1.
                LuaInterface.ToLua.PushObject(L, obj);
                result = 1;
            }
            else
            {
                result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FishSystem.New");
            }
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Instance(IntPtr L)
    {
        int result;
        try
        {
            // Called as FishSystem.Instance() with no receiver slot, so the stack must be empty.
            // The returned object is pushed as the one result.
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            FishSystem o = FishSystem.Instance();
            LuaInterface.ToLua.PushObject(L, o);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int CreateByID(IntPtr L)
    {
        int result;
        try
        {
            // The stack size selects the form: 3 means (self, objId, effect) and 4 adds groupId.
            // For example, sys:CreateByID(12, true) arrives with 3 slots and calls CreateByID(12,
            // true, 0u), while sys:CreateByID(12, true, 5) passes group 5.
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            if (num == 3)
            {
                FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
                // luaL_checknumber yields a double, and the uint cast truncates a fractional id
                // toward zero, so 12.9 becomes 12.
                uint objId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                bool effect = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                // With no group given, 0u is passed as the group id.
                fishSystem.CreateByID(objId, effect, 0u);
                result = 0;
                // Returning inside the try skips the fallback throw below.
                return result;
            }
            if (num == 4)
            {
                FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
                uint objId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                bool effect = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                uint groupId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                fishSystem.CreateByID(objId, effect, groupId);
                result = 0;
                return result;
            }
            // A call with fewer than 3 or more than 4 slots is rejected as a Lua error rather than
            // matched to either form.
            result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: FishSystem.CreateByID");
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int AddFishToGroup(IntPtr L)
    {
        int result;
        try
        {
            // The layout is (self, fish, groupId), and both ids go through the same double-to-uint
            // narrowing as in CreateByID.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
            uint fish = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            uint groupId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            fishSystem.AddFishToGroup(fish, groupId);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetFIshInnerEffectEnable(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
            // luaL_checkboolean expects a Lua boolean at index 2 and raises a Lua error otherwise.
            bool enable = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            fishSystem.SetFIshInnerEffectEnable(enable);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetFIshInnerEffect(IntPtr L)
    {
        int result;
        try
        {
            // Three slots are expected: the instance, a uint object id and a boolean flag, passed
            // on in that order.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
            uint obj = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool isBunmfig = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            fishSystem.SetFIshInnerEffect(obj, isBunmfig);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ClearData(IntPtr L)
    {
        int result;
        try
        {
            // ClearData and ClearFishGroups both take only the instance, so they are called as
            // sys:ClearData() and sys:ClearFishGroups().
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
            fishSystem.ClearData();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ClearFishGroups(IntPtr L)
    {
        int result;
        try
        {
            // Any extra argument fails CheckArgsCount before ClearFishGroups runs, so a malformed
            // call clears nothing.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            FishSystem fishSystem = (FishSystem)LuaInterface.ToLua.CheckObject<FishSystem>(L, 1);
            fishSystem.ClearFishGroups();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }
}

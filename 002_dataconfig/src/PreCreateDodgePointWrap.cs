/*
 * Exposes PreCreateDodgePoint to Lua through ToLua. Register declares the class with its methods
 * and a New constructor, and each static callback checks the Lua stack, reads the instance from
 * slot 1 and the arguments after it, calls the C# method and returns how many values it pushed.
 * Any exception thrown inside a callback is handed to toluaL_exception, which reports it to Lua as
 * an error. Register must run on a LuaState before scripts can use the PreCreateDodgePoint name.
 */
using System;
using LuaInterface;

public class PreCreateDodgePointWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(PreCreateDodgePoint), typeof(System.Object), null);
        L.RegFunction("CreatePoint", CreatePoint);
        L.RegFunction("SwitchShowHideJP", SwitchShowHideJP);
        L.RegFunction("DoBeforeLoadScene", DoBeforeLoadScene);
        L.RegFunction("DoAfterLoadScene", DoAfterLoadScene);
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("UnInitialize", UnInitialize);
        L.RegFunction("New", _CreatePreCreateDodgePoint);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// New accepts only zero arguments; any other count raises a Lua error and nothing is
    /// constructed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreatePreCreateDodgePoint(IntPtr L)
    {
        try
        {
            if (LuaDLL.lua_gettop(L) == 0)
            {
                PreCreateDodgePoint obj = new PreCreateDodgePoint();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PreCreateDodgePoint.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// With Lua's colon call syntax the instance arrives as slot 1, so exactly two stack values are
    /// expected: the instance and the point type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreatePoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
            // The Lua number is truncated by the cast to uint, so 3.7 becomes type 3.
            uint pointType = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.CreatePoint(pointType);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SwitchShowHideJP(IntPtr L)
    {
        try
        {
            // Exactly three values are expected: the instance, the point type and a Lua boolean
            // choosing show or hide.
            ToLua.CheckArgsCount(L, 3);
            PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
            uint pointType = (uint)LuaDLL.luaL_checknumber(L, 2);
            bool isShow = LuaDLL.luaL_checkboolean(L, 3);
            obj.SwitchShowHideJP(pointType, isShow);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DoBeforeLoadScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
            obj.DoBeforeLoadScene();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DoAfterLoadScene(IntPtr L)
    {
        try
        {
            // Dispatches on argument count to mirror the C# optional parameter: one value (the
            // instance only) passes -1, and two values pass the given level ID.
            int count = LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
                obj.DoAfterLoadScene(-1);
                return 0;
            }
            if (count == 2)
            {
                PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
                int levelID = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.DoAfterLoadScene(levelID);
                return 0;
            }
            // Any other count, including zero, is rejected as a Lua error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: PreCreateDodgePoint.DoAfterLoadScene");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Initialize(IntPtr L)
    {
        try
        {
            // Only the instance is expected; from Lua, Initialize must be called before
            // DoAfterLoadScene or CreatePoint.
            ToLua.CheckArgsCount(L, 1);
            PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
            obj.Initialize();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnInitialize(IntPtr L)
    {
        try
        {
            // Only the instance is expected; after this, CreatePoint fails until Initialize runs
            // again.
            ToLua.CheckArgsCount(L, 1);
            PreCreateDodgePoint obj = (PreCreateDodgePoint)ToLua.CheckObject<PreCreateDodgePoint>(L, 1);
            obj.UnInitialize();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

#if !XLUA_GENERAL
using UnityEngine;
#endif
using System;

public class HudEffectShowWrap 
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(HudEffectShow), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetCurrInfo", SetCurrInfo);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("totalTime", get_totalTime, set_totalTime);
        L.RegVar("deltaNum", get_deltaNum, set_deltaNum);
        L.RegVar("maxNum", get_maxNum, set_maxNum);
        L.RegVar("_delta", get__delta, set__delta);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetCurrInfo(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HudEffectShow obj = (HudEffectShow)LuaInterface.ToLua.CheckObject<HudEffectShow>(L, 1);
            LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
            LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
            System.Boolean o = obj.SetCurrInfo(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_totalTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var ret = obj.totalTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_deltaNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var ret = obj.deltaNum;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_maxNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var ret = obj.maxNum;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get__delta(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var ret = obj._delta;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _delta on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_totalTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.totalTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_deltaNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.deltaNum = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_maxNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.maxNum = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set__delta(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HudEffectShow obj = (HudEffectShow)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj._delta = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _delta on a nil value");
        }
    }
}

/*
 * Binds NS_Actor.MonsterBatiCtrl to Lua through ToLua. Register declares the class with
 * BaseComponent as its base and maps Lua names to the static callbacks below. Each callback reads
 * its arguments from the Lua stack, calls the matching C# member and pushes any result. The
 * methods enforce exact argument counts, and the two uint properties have separate getter and
 * setter callbacks. Register must run on a LuaState before Lua can call New or any member of the
 * class.
 */
using UnityEngine;
using System;
using LuaInterface;

public class NS_Actor_MonsterBatiCtrlWrap
{
    public static void Register(LuaState L)
    {
        // With BaseComponent declared as the base, members not registered here can resolve through
        // the base class bindings; EndClass closes the class after every RegFunction and RegVar
        // call.
        L.BeginClass(typeof(NS_Actor.MonsterBatiCtrl), typeof(BaseComponent));
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("Uninitialize", Uninitialize);
        L.RegFunction("Cast", Cast);
        L.RegFunction("OnDisable", OnDisable);
        L.RegFunction("OnEnable", OnEnable);
        // New is bound to the factory below, and __tostring uses ToLua's generic formatter.
        L.RegFunction("New", _CreateNS_Actor_MonsterBatiCtrl);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("curBatiValue", get_curBatiValue, set_curBatiValue);
        L.RegVar("maxBatiValue", get_maxBatiValue, set_maxBatiValue);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNS_Actor_MonsterBatiCtrl(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only the zero-argument form exists: New(x) with any argument raises a Lua error
            // instead of ignoring the extra argument.
            if (count == 0)
            {
                NS_Actor.MonsterBatiCtrl obj = new NS_Actor.MonsterBatiCtrl();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.MonsterBatiCtrl.New");
            }
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Initialize(IntPtr L)
    {
        try
        {
            // The count covers the instance in slot 1, passed as self with colon syntax, and the
            // IActor in slot 2; any other count is rejected before either slot is read.
            ToLua.CheckArgsCount(L, 2);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 1);
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.Initialize(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Uninitialize(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 1);
            obj.Uninitialize();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Cast(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 1);
            // luaL_checknumber returns a double and the cast to UInt32 drops any fraction, so
            // Cast(3.7) passes 3.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            System.UInt32 o = obj.Cast(arg0);
            // The uint result is pushed as a Lua number, which can hold every uint value exactly.
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnDisable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 1);
            obj.OnDisable();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnEnable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 1);
            obj.OnEnable();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_curBatiValue(IntPtr L)
    {
        object o = null;
        try
        {
            // ToObject does no type check, so a receiver of another type fails at the cast and a
            // nil one fails at the member read; both land in the catch.
            o = ToLua.ToObject(L, 1);
            System.UInt32 ret = ((NS_Actor.MonsterBatiCtrl)o).curBatiValue;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index curBatiValue on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxBatiValue(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.UInt32 ret = ((NS_Actor.MonsterBatiCtrl)o).maxBatiValue;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxBatiValue on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_curBatiValue(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)o;
            // The same truncation applies as in Cast: assigning 10.9 stores 10.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.curBatiValue = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index curBatiValue on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxBatiValue(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.MonsterBatiCtrl obj = (NS_Actor.MonsterBatiCtrl)o;
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            // maxBatiValue is written independently of curBatiValue; this setter compares neither
            // value with the other.
            obj.maxBatiValue = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxBatiValue on a nil value");
        }
    }
}

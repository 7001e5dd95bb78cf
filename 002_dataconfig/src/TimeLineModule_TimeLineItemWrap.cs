/*
 * Binds TimeLineModule.TimeLineItem into Lua as a class rooted at System.Object. It has a
 * zero-argument New, the methods Init, Play, Paused, Stop, SkipTimeLine and Dispose, a read/write
 * Name, and read-only Director and mPlayState. Instances also come back from
 * TimeLineCtrl.InitTimeLine, and Init takes the same GameObject and TimeLineData pair that call
 * does. Every method wrapper checks the exact argument count and the instance type in slot 1
 * before forwarding, while the property accessors take the instance unchecked and cast it.
 */
using System;
using LuaInterface;

public class TimeLineModule_TimeLineItemWrap
{
	public static void Register(LuaState L)
	{
        // With System.Object as the base, the Lua class inherits no Unity or Playables members
        // through this registration.
        L.BeginClass(typeof(TimeLineModule.TimeLineItem), typeof(System.Object));
        L.RegFunction("Init", new LuaCSFunction(Init));
        L.RegFunction("Play", new LuaCSFunction(Play));
        L.RegFunction("Paused", new LuaCSFunction(Paused));
        L.RegFunction("Stop", new LuaCSFunction(Stop));
        L.RegFunction("SkipTimeLine", new LuaCSFunction(SkipTimeLine));
        L.RegFunction("Dispose", new LuaCSFunction(Dispose));
        L.RegFunction("New", new LuaCSFunction(_CreateTimeLineModule_TimeLineItem));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
        // Passing null as the setter leaves Director readable but not assignable from Lua.
        L.RegVar("Director", new LuaCSFunction(get_Director), null);
        // mPlayState is likewise read-only here, so Lua can observe the play state but cannot
        // assign it.
        L.RegVar("mPlayState", new LuaCSFunction(get_mPlayState), null);
        L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateTimeLineModule_TimeLineItem(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // new is used directly because TimeLineItem is neither a ScriptableObject nor a
                // Unity component.
                TimeLineModule.TimeLineItem obj = new TimeLineModule.TimeLineItem();
                ToLua.PushObject(L, obj);
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TimeLineModule.TimeLineItem.New");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // Init needs exactly the instance, a GameObject and a TimeLineData; a missing or extra
            // argument is a Lua error before anything is forwarded.
            ToLua.CheckArgsCount(L, 3);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            TimeLineData arg1 = (TimeLineData)ToLua.CheckObject<TimeLineData>(L, 3);
            obj.Init(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            // Only the instance is expected, so Lua calls this as item:Play(); a dot call without
            // the item fails the count check.
            ToLua.CheckArgsCount(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            obj.Play();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Paused(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            obj.Paused();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Stop(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            obj.Stop();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SkipTimeLine(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            // Same single-argument pattern as Play, Paused and Stop: the instance is type-checked
            // and nothing is returned to Lua.
            obj.SkipTimeLine();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)ToLua.CheckObject<TimeLineModule.TimeLineItem>(L, 1);
            // Only the C# Dispose runs here; the Lua handle is not cleared, so later calls through
            // it still reach the same item.
            obj.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)o;
            string ret = obj.Name;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Director(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)o;
            UnityEngine.Playables.PlayableDirector ret = obj.Director;
            // Push hands the PlayableDirector to Lua; its members are reachable only through
            // whatever registration exists for that type.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Director on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mPlayState(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)o;
            TimeLineState ret = obj.mPlayState;
            // TimeLineState goes through Push as an enum object rather than as a number.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPlayState on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.TimeLineItem obj = (TimeLineModule.TimeLineItem)o;
            // CheckString validates slot 2 before Name is assigned, so a rejected value leaves
            // Name unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.Name = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }
}

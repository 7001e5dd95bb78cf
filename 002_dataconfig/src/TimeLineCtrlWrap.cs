/*
 * Exposes the static TimeLineCtrl operations to Lua as a table named TimeLineCtrl, so scripts call
 * them with dot syntax and no self argument. Register must run on the LuaState before any script
 * touches that table. Each entry checks the exact argument count and types, forwards to
 * TimeLineCtrl, and turns any C# exception into a Lua error. InitTimeLine hands back a
 * TimeLineModule.TimeLineItem, while Remove, Paused, Play and Stop each take one string and return
 * nothing to Lua.
 */
using System;
using LuaInterface;

public class TimeLineCtrlWrap
{
	public static void Register(LuaState L)
	{
        // BeginStaticLibs and EndStaticLibs bracket the registrations, so every RegFunction
        // between them lands in the TimeLineCtrl table rather than on a class.
        L.BeginStaticLibs("TimeLineCtrl");
        L.RegFunction("InitTimeLine", new LuaCSFunction(InitTimeLine));
        L.RegFunction("Remove", new LuaCSFunction(Remove));
        L.RegFunction("Paused", new LuaCSFunction(Paused));
        L.RegFunction("Play", new LuaCSFunction(Play));
        L.RegFunction("Stop", new LuaCSFunction(Stop));
        L.EndStaticLibs();
	}

    /// <summary>
    /// The attribute lets a static method be handed to native Lua as a callback under AOT builds
    /// such as IL2CPP, and every entry in these files relies on it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitTimeLine(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            TimeLineData arg1 = (TimeLineData)ToLua.CheckObject<TimeLineData>(L, 2);
            TimeLineModule.TimeLineItem o = TimeLineCtrl.InitTimeLine(arg0, arg1);
            ToLua.PushObject(L, o);
            // The return value is the number of results pushed on the Lua stack: one here, and
            // zero for the string-keyed calls below.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Remove(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            TimeLineCtrl.Remove(arg0);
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
            string arg0 = ToLua.CheckString(L, 1);
            TimeLineCtrl.Paused(arg0);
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
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            TimeLineCtrl.Play(arg0);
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
            string arg0 = ToLua.CheckString(L, 1);
            TimeLineCtrl.Stop(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

/*
 * Lets Lua scripts create a Scenario.WaitForTimelineFinish, start and stop it, and read or write
 * its Name string. Register maps each Lua name to a static callback that checks the stack,
 * forwards to the C# member, and reports how many results it left. Exceptions thrown by the member
 * are turned into Lua errors by the catch blocks instead of escaping the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.WaitForTimelineFinish to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_WaitForTimelineFinishWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.WaitForTimelineFinish), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateScenario_WaitForTimelineFinish);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Name", get_Name, set_Name);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.WaitForTimelineFinish obj = (global::Scenario.WaitForTimelineFinish)ToLua.CheckObject<global::Scenario.WaitForTimelineFinish>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Stop, like Start, accepts exactly one slot, the instance. It is forwarded as is,
			// with no check here that Start ran first.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.WaitForTimelineFinish obj = (global::Scenario.WaitForTimelineFinish)ToLua.CheckObject<global::Scenario.WaitForTimelineFinish>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_WaitForTimelineFinish(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the constructor without arguments is offered; New(x) ends in the error below.
			if (count == 0)
			{
				global::Scenario.WaitForTimelineFinish obj = new global::Scenario.WaitForTimelineFinish();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.WaitForTimelineFinish.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.WaitForTimelineFinish obj = (global::Scenario.WaitForTimelineFinish)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		// o lives outside the try so the catch can name the object read; a nil self leaves it null
		// and obj.Name throws.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.WaitForTimelineFinish obj = (global::Scenario.WaitForTimelineFinish)o;
			// The new value is read and checked before the assignment, so a failed check leaves
			// Name as it was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
}

/*
 * Lets Lua build a Scenario.SetGameEventAction, set its eventID string, and run Start. Register
 * maps each Lua name to a static callback that takes the object from stack slot 1. The getter and
 * setter convert eventID between C# and Lua strings.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetGameEventAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetGameEventActionWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding, between the required BeginClass
		// and EndClass calls.
		L.BeginClass(typeof(global::Scenario.SetGameEventAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetGameEventAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("eventID", get_eventID, set_eventID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the target object may be passed, so Lua must call obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetGameEventAction obj = (global::Scenario.SetGameEventAction)ToLua.CheckObject<global::Scenario.SetGameEventAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetGameEventAction(IntPtr L)
	{
		try
		{
			// Only New() with no arguments builds an object; any argument raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetGameEventAction obj = new global::Scenario.SetGameEventAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetGameEventAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventID(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong type fails at the cast, and a nil target
			// leaves o null for the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetGameEventAction obj = (global::Scenario.SetGameEventAction)o;
			string ret = obj.eventID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetGameEventAction obj = (global::Scenario.SetGameEventAction)o;
			// CheckString reads stack slot 2 as the new eventID.
			string arg0 = ToLua.CheckString(L, 2);
			obj.eventID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventID on a nil value");
		}
	}
}

/*
 * Lets Lua create a Scenario.UpdateWalkLandState, set its boolean state, and run Start. Register
 * binds each Lua name to a static callback. The callbacks take the object from stack slot 1,
 * convert state between Lua and C# booleans, and return the count of values pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.UpdateWalkLandState to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_UpdateWalkLandStateWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding, inside the required
		// BeginClass/EndClass pair.
		L.BeginClass(typeof(global::Scenario.UpdateWalkLandState), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_UpdateWalkLandState);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("state", get_state, set_state);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start accepts only its target, so the call form is obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.UpdateWalkLandState obj = (global::Scenario.UpdateWalkLandState)ToLua.CheckObject<global::Scenario.UpdateWalkLandState>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_UpdateWalkLandState(IntPtr L)
	{
		try
		{
			// New takes no arguments; any argument raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.UpdateWalkLandState obj = new global::Scenario.UpdateWalkLandState();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.UpdateWalkLandState.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil target leaves o null for the nil-index message in the handler; a wrong type
			// fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.UpdateWalkLandState obj = (global::Scenario.UpdateWalkLandState)o;
			bool ret = obj.state;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UpdateWalkLandState obj = (global::Scenario.UpdateWalkLandState)o;
			// luaL_checkboolean requires a boolean at slot 2 for the new state.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.state = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}
}

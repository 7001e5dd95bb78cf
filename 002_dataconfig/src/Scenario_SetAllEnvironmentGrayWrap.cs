/*
 * Binds Scenario.SetAllEnvironmentGray to Lua with New, Start and a read/write boolean named
 * active. Register adds these to a class table that inherits from BaseAction's binding. Scripts
 * construct the action with New, set active by assignment, and call Start. Each callback validates
 * its slots and turns C# exceptions into Lua errors, so a bad value stops the script call instead
 * of reaching the object.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetAllEnvironmentGray to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetAllEnvironmentGrayWrap
{
	public static void Register(LuaState L)
	{
		// BaseAction is given as the base, so members not registered here are looked up through
		// its binding.
		L.BeginClass(typeof(global::Scenario.SetAllEnvironmentGray), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetAllEnvironmentGray);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// active is exposed as a Lua field backed by get_active and set_active.
		L.RegVar("active", get_active, set_active);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start expects exactly one value, the receiver, matching the call form gray:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetAllEnvironmentGray obj = (global::Scenario.SetAllEnvironmentGray)ToLua.CheckObject<global::Scenario.SetAllEnvironmentGray>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetAllEnvironmentGray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments creates an instance. Any other count goes to the error
			// branch.
			if (count == 0)
			{
				global::Scenario.SetAllEnvironmentGray obj = new global::Scenario.SetAllEnvironmentGray();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetAllEnvironmentGray.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong receiver fails at the cast and the catch
			// reports it using the active message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetAllEnvironmentGray obj = (global::Scenario.SetAllEnvironmentGray)o;
			bool ret = obj.active;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetAllEnvironmentGray obj = (global::Scenario.SetAllEnvironmentGray)o;
			// Slot 2 must be a Lua boolean. nil or a number raises an error before active is
			// written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}
}

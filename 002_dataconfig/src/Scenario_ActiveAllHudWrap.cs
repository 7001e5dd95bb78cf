/*
 * Binds the scenario action ActiveAllHud for Lua on top of BaseAction's binding. Lua can create it
 * with New, read and write its isActive flag through the field accessors, and call Start. Each
 * callback returns the number of values it pushed, and a C# exception is turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ActiveAllHud to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ActiveAllHudWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ActiveAllHud), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ActiveAllHud);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes only the action as self. Registering it on this class lets a Lua call
			// reach the derived method directly.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ActiveAllHud obj = (global::Scenario.ActiveAllHud)ToLua.CheckObject<global::Scenario.ActiveAllHud>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ActiveAllHud(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, so any value passed to it raises the ctor error.
			if (count == 0)
			{
				global::Scenario.ActiveAllHud obj = new global::Scenario.ActiveAllHud();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ActiveAllHud.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isActive(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check; a nil or wrong self fails at the cast or the read, and
			// the catch passes o and a nil-index message along with the exception.
			o = ToLua.ToObject(L, 1);
			global::Scenario.ActiveAllHud obj = (global::Scenario.ActiveAllHud)o;
			bool ret = obj.isActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ActiveAllHud obj = (global::Scenario.ActiveAllHud)o;
			// luaL_checkboolean requires a Lua boolean at slot 2, so action.isActive = 1 errors
			// instead of being read as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isActive on a nil value");
		}
	}
}

/*
 * Makes Scenario.HideShowMonsterConfigAction usable from Lua as a Scenario.BaseAction subclass
 * with New, Start and two read-write properties: the boolean BShow and the integer config. Each
 * property has a getter that reads slot 1 and pushes one value. Each setter reads the new value
 * from slot 2 and assigns it only after both the instance cast and the argument check have passed.
 * Any exception is reported back to Lua through toluaL_exception.
 */
using System;
using LuaInterface;

public class Scenario_HideShowMonsterConfigActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideShowMonsterConfigAction), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideShowMonsterConfigAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("BShow", get_BShow, set_BShow);
		L.RegVar("config", get_config, set_config);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideShowMonsterConfigAction(IntPtr L)
	{
		try
		{
			// The number of values on the Lua stack decides the outcome: 0 constructs an object,
			// and anything else raises the ctor error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideShowMonsterConfigAction o = new Scenario.HideShowMonsterConfigAction();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideShowMonsterConfigAction.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Scenario.HideShowMonsterConfigAction hideShowMonsterConfigAction = (Scenario.HideShowMonsterConfigAction)ToLua.CheckObject<Scenario.HideShowMonsterConfigAction>(L, 1);
			hideShowMonsterConfigAction.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BShow(IntPtr L)
	{
		object obj = null;
		try
		{
			// ToObject does no type check, so the cast on the next line is what catches a wrong or
			// nil self.
			obj = ToLua.ToObject(L, 1);
			bool bShow = ((Scenario.HideShowMonsterConfigAction)obj).BShow;
			LuaDLL.lua_pushboolean(L, bShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_config(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The value is read from the C# field and pushed as a Lua integer, returning 1 result.
			int config = ((Scenario.HideShowMonsterConfigAction)obj).config;
			LuaDLL.lua_pushinteger(L, config);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index config on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideShowMonsterConfigAction hideShowMonsterConfigAction = (Scenario.HideShowMonsterConfigAction)obj;
			bool bShow = LuaDLL.luaL_checkboolean(L, 2);
			hideShowMonsterConfigAction.BShow = bShow;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_config(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideShowMonsterConfigAction hideShowMonsterConfigAction = (Scenario.HideShowMonsterConfigAction)obj;
			// The number from Lua is cast to int with truncation, so config = 12.6 stores 12.
			// Non-numbers raise an error inside luaL_checknumber.
			int config = (int)LuaDLL.luaL_checknumber(L, 2);
			hideShowMonsterConfigAction.config = config;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index config on a nil value");
		}
	}
}

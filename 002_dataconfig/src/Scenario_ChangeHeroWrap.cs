/*
 * Lets Lua scripts create a Scenario.ChangeHero, read or write its integer roleId, and call its
 * Start method. Register must run before any script uses the type; it attaches each callback to a
 * class table parented to BaseAction. Each callback returns how many values it pushed and converts
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ChangeHero to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ChangeHeroWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ChangeHero), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ChangeHero);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("roleId", get_roleId, set_roleId);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ChangeHero obj = (global::Scenario.ChangeHero)ToLua.CheckObject<global::Scenario.ChangeHero>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ChangeHero(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.ChangeHero obj = new global::Scenario.ChangeHero();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ChangeHero.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil first argument leaves o null, so reading roleId throws and the catch reports
			// it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeHero obj = (global::Scenario.ChangeHero)o;
			int ret = obj.roleId;
			// lua_pushinteger returns roleId to Lua as an integer, matching the int that the
			// setter stores.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeHero obj = (global::Scenario.ChangeHero)o;
			// luaL_checknumber rejects values that are not numbers, and the cast truncates toward
			// zero, so roleId = 12.8 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.roleId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
		}
	}
}

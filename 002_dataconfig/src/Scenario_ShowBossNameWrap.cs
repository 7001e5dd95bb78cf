/*
 * Exposes Scenario.ShowBossName to Lua with New, Start, an Update that takes a number, and the
 * BossId and showTime fields. Unlike the other actions in these wrappers, it has an Update entry
 * that takes an argument, so Lua can pass it a float on each call. The getters push BossId as a
 * Lua integer and showTime as a Lua number, and the setters convert back with the matching C#
 * casts.
 */
using System;
using LuaInterface;

public class Scenario_ShowBossNameWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowBossName), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateScenario_ShowBossName);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so the Lua assignment obj.BossId = 5 routes to
		// set_BossId and reading obj.BossId routes to get_BossId.
		L.RegVar("BossId", get_BossId, set_BossId);
		L.RegVar("showTime", get_showTime, set_showTime);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowBossName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowBossName obj = new Scenario.ShowBossName();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument to New counts toward lua_gettop, even an explicit nil, and sends
				// the call down this branch.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowBossName.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowBossName obj = (Scenario.ShowBossName)ToLua.CheckObject(L, 1, typeof(Scenario.ShowBossName));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Two stack values are required, the instance at 1 and the number at 2, so Update(obj)
			// without a number fails this check.
			ToLua.CheckArgsCount(L, 2);
			Scenario.ShowBossName obj = (Scenario.ShowBossName)ToLua.CheckObject(L, 1, typeof(Scenario.ShowBossName));
			// The Lua double is narrowed to float, so a value such as 0.1 becomes the nearest
			// float before Update sees it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowBossName target = (Scenario.ShowBossName)obj;
			int ret = target.BossId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BossId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowBossName target = (Scenario.ShowBossName)obj;
			float ret = target.showTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BossId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowBossName target = (Scenario.ShowBossName)obj;
			// Truncates toward zero, so BossId = 3.5 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.BossId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BossId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowBossName target = (Scenario.ShowBossName)obj;
			// showTime keeps its fractional part, narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.showTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index showTime on a nil value");
		}
	}
}

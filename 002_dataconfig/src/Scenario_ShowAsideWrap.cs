/*
 * Exposes Scenario.ShowAside to Lua with New, Start, OnMsg and an integer asideID property,
 * registered under Scenario.BaseAction. Start and OnMsg are forwarded unchanged to the C#
 * instance. Any exception they throw is converted by toluaL_exception into a Lua error rather than
 * escaping into native code.
 */
using System;
using LuaInterface;

public class Scenario_ShowAsideWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowAside), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("OnMsg", OnMsg);
		L.RegFunction("New", _CreateScenario_ShowAside);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("asideID", get_asideID, set_asideID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowAside(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowAside obj = new Scenario.ShowAside();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowAside.New");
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
			Scenario.ShowAside obj = (Scenario.ShowAside)ToLua.CheckObject(L, 1, typeof(Scenario.ShowAside));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnMsg(IntPtr L)
	{
		try
		{
			// OnMsg takes no message argument from Lua: only the instance is allowed, and the C#
			// OnMsg is called with no arguments.
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowAside obj = (Scenario.ShowAside)ToLua.CheckObject(L, 1, typeof(Scenario.ShowAside));
			obj.OnMsg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_asideID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToObject does no type check, so a wrong-typed argument 1 fails at this cast and is
			// reported through the catch below.
			Scenario.ShowAside target = (Scenario.ShowAside)obj;
			int ret = target.asideID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index asideID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_asideID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowAside target = (Scenario.ShowAside)obj;
			// luaL_checknumber rejects non-numbers, and the cast truncates toward zero, so 7.9
			// stores 7 and -7.9 stores -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.asideID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index asideID on a nil value");
		}
	}
}

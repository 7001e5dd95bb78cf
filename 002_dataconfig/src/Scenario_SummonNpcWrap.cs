/*
 * Exposes Scenario.SummonNpc to Lua through ToLua. Register binds a New constructor, Start,
 * __tostring and a read-write roleId property. Each binding reads its arguments from the Lua stack
 * and returns the number of results it pushed. Exceptions thrown inside a binding are turned into
 * Lua errors instead of passing out of the callback.
 */
using System;
using LuaInterface;

public class Scenario_SummonNpcWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call has to sit between BeginClass and EndClass. The class
		// is registered as deriving from Scenario.BaseAction.
		L.BeginClass(typeof(Scenario.SummonNpc), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SummonNpc));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("roleId", new LuaCSFunction(get_roleId), new LuaCSFunction(set_roleId));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SummonNpc(IntPtr L)
	{
		try
		{
			// New only accepts a call with no arguments. Any argument, as in New(5), goes to the
			// luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SummonNpc obj = new Scenario.SummonNpc();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SummonNpc.New");
			}
		}
		catch(Exception e)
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
			Scenario.SummonNpc obj = (Scenario.SummonNpc)ToLua.CheckObject<Scenario.SummonNpc>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SummonNpc o = (Scenario.SummonNpc)obj;
			int ret = o.roleId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SummonNpc o = (Scenario.SummonNpc)obj;
			// luaL_checknumber gives a double, so the cast drops the fraction: 12.9 is stored as
			// roleId 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.roleId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roleId on a nil value");
		}
	}
}

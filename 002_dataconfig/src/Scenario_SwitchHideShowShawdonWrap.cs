/*
 * Exposes Scenario.SwitchHideShowShawdon to Lua through ToLua, with a zero-argument New, Start,
 * __tostring and a read-write boolean ShowShadow property. Register places these under a class
 * derived from Scenario.BaseAction. Each binding reads the instance from stack slot 1 and turns
 * exceptions into Lua errors instead of letting them leave the callback.
 */
using System;
using LuaInterface;

public class Scenario_SwitchHideShowShawdonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SwitchHideShowShawdon), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SwitchHideShowShawdon));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ShowShadow", new LuaCSFunction(get_ShowShadow), new LuaCSFunction(set_ShowShadow));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SwitchHideShowShawdon(IntPtr L)
	{
		try
		{
			// Only an empty argument list builds an object. New(true), for example, goes to the
			// luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SwitchHideShowShawdon obj = new Scenario.SwitchHideShowShawdon();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SwitchHideShowShawdon.New");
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
			Scenario.SwitchHideShowShawdon obj = (Scenario.SwitchHideShowShawdon)ToLua.CheckObject<Scenario.SwitchHideShowShawdon>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowShadow(IntPtr L)
	{
		object obj = null;

		try
		{
			// The getter takes its instance from slot 1 and pushes one boolean, so it returns 1.
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowShawdon o = (Scenario.SwitchHideShowShawdon)obj;
			bool ret = o.ShowShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowShadow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowShadow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowShawdon o = (Scenario.SwitchHideShowShawdon)obj;
			// luaL_checkboolean rejects a non-boolean in slot 2 before ShowShadow is changed. The
			// setter returns 0 because it pushes no results.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.ShowShadow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowShadow on a nil value");
		}
	}
}

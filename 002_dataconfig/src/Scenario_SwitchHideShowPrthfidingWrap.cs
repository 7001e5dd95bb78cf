/*
 * Exposes Scenario.SwitchHideShowPrthfiding to Lua through ToLua, with a zero-argument New, Start,
 * __tostring and a read-write boolean ShowUI property. Register has to run before Lua scripts use
 * the class. Each binding then reads the instance from stack slot 1 and turns thrown exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;

public class Scenario_SwitchHideShowPrthfidingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SwitchHideShowPrthfiding), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SwitchHideShowPrthfiding));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ShowUI", new LuaCSFunction(get_ShowUI), new LuaCSFunction(set_ShowUI));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SwitchHideShowPrthfiding(IntPtr L)
	{
		try
		{
			// New() with no arguments creates and pushes one instance. New(x) raises a Lua error
			// instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SwitchHideShowPrthfiding obj = new Scenario.SwitchHideShowPrthfiding();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SwitchHideShowPrthfiding.New");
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
			// The call must pass exactly one argument, checked to be of this type. Start pushes
			// nothing back.
			ToLua.CheckArgsCount(L, 1);
			Scenario.SwitchHideShowPrthfiding obj = (Scenario.SwitchHideShowPrthfiding)ToLua.CheckObject<Scenario.SwitchHideShowPrthfiding>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowUI(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowPrthfiding o = (Scenario.SwitchHideShowPrthfiding)obj;
			bool ret = o.ShowUI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowUI(IntPtr L)
	{
		object obj = null;

		try
		{
			// The cast after ToObject throws for a wrong type. The catch reports it with the
			// nil-index message and the object it read.
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowPrthfiding o = (Scenario.SwitchHideShowPrthfiding)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.ShowUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowUI on a nil value");
		}
	}
}

/*
 * Exposes Scenario.ShowDianXueUI to Lua with New, Start and an actor property that holds an
 * NS_Actor.IActor reference. Values cross the boundary as objects rather than numbers. The getter
 * pushes the stored reference with PushObject, and the setter pulls one back with CheckObject.
 */
using System;
using LuaInterface;

public class Scenario_ShowDianXueUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowDianXueUI), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ShowDianXueUI);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("actor", get_actor, set_actor);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowDianXueUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowDianXueUI obj = new Scenario.ShowDianXueUI();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowDianXueUI.New");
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
			// Start receives only the instance, so any further arguments fail the count check.
			Scenario.ShowDianXueUI obj = (Scenario.ShowDianXueUI)ToLua.CheckObject(L, 1, typeof(Scenario.ShowDianXueUI));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowDianXueUI target = (Scenario.ShowDianXueUI)obj;
			// Whatever reference the field holds, including null, is handed to PushObject as it
			// is.
			NS_Actor.IActor ret = target.actor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index actor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowDianXueUI target = (Scenario.ShowDianXueUI)obj;
			// CheckObject requires argument 2 to be an IActor; a value of another type raises an
			// error before the assignment, so actor keeps its previous value.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject(L, 2, typeof(NS_Actor.IActor));
			target.actor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index actor on a nil value");
		}
	}
}

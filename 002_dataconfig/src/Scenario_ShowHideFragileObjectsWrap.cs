/*
 * Exposes Scenario.ShowHideFragileObjects to Lua with New, Start and the boolean bShow. Nothing
 * here ties Start to bShow having been set first. The wrapper only forwards values and calls, so
 * ordering is left to the Lua side.
 */
using System;
using LuaInterface;

public class Scenario_ShowHideFragileObjectsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowHideFragileObjects), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ShowHideFragileObjects);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("bShow", get_bShow, set_bShow);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowHideFragileObjects(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, which is the only thing New
			// inspects.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowHideFragileObjects obj = new Scenario.ShowHideFragileObjects();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowHideFragileObjects.New");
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
			Scenario.ShowHideFragileObjects obj = (Scenario.ShowHideFragileObjects)ToLua.CheckObject(L, 1, typeof(Scenario.ShowHideFragileObjects));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideFragileObjects target = (Scenario.ShowHideFragileObjects)obj;
			bool ret = target.bShow;
			// Pushed as a Lua boolean, so scripts see true or false rather than a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names bShow, so an error from indexing a nil instance points at this
			// field.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowHideFragileObjects target = (Scenario.ShowHideFragileObjects)obj;
			// Reads argument 2 with luaL_checkboolean, and the value goes straight into the field
			// with no further checks.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.bShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bShow on a nil value");
		}
	}
}

/*
 * Exposes Scenario.HideShowLvlsysMtrModelAction to Lua as a Scenario.BaseAction subclass with a
 * zero-argument New, a Start method and the BShow boolean property. The getter and setter both
 * find the instance in stack slot 1 and share the same nil-index error text. As a result, a call
 * on nil or on a non-matching object reports the same message either way.
 */
using System;
using LuaInterface;

public class Scenario_HideShowLvlsysMtrModelActionWrap
{
	public static void Register(LuaState L)
	{
		// Naming Scenario.BaseAction as the base links this class table to that type's Lua class.
		L.BeginClass(typeof(Scenario.HideShowLvlsysMtrModelAction), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideShowLvlsysMtrModelAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("BShow", get_BShow, set_BShow);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideShowLvlsysMtrModelAction(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideShowLvlsysMtrModelAction o = new Scenario.HideShowLvlsysMtrModelAction();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideShowLvlsysMtrModelAction.New");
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
			// CheckObject rejects a self of any other type.
			Scenario.HideShowLvlsysMtrModelAction hideShowLvlsysMtrModelAction = (Scenario.HideShowLvlsysMtrModelAction)ToLua.CheckObject<Scenario.HideShowLvlsysMtrModelAction>(L, 1);
			hideShowLvlsysMtrModelAction.Start();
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
			obj = ToLua.ToObject(L, 1);
			bool bShow = ((Scenario.HideShowLvlsysMtrModelAction)obj).BShow;
			// The getter pushes one boolean and returns 1, so Lua receives exactly that value.
			LuaDLL.lua_pushboolean(L, bShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideShowLvlsysMtrModelAction hideShowLvlsysMtrModelAction = (Scenario.HideShowLvlsysMtrModelAction)obj;
			// A non-boolean second argument raises a Lua error before BShow is touched.
			bool bShow = LuaDLL.luaL_checkboolean(L, 2);
			hideShowLvlsysMtrModelAction.BShow = bShow;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}
}

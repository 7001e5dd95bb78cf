/*
 * Exposes Scenario.HideAllNpc to Lua as a subclass of Scenario.BaseAction, with a New constructor,
 * a Start method and an isActive boolean property. Register must run on a LuaState before any
 * script uses the class. After that, each callback reads its arguments from the Lua stack and
 * returns how many results it pushed.
 */
using System;
using LuaInterface;

public class Scenario_HideAllNpcWrap
{
	public static void Register(LuaState L)
	{
		// Every member registered from here until EndClass attaches to this class table.
		L.BeginClass(typeof(Scenario.HideAllNpc), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideAllNpc);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideAllNpc(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New accepts exactly zero arguments. Any other stack count falls through to a Lua
			// error.
			if (num == 0)
			{
				Scenario.HideAllNpc o = new Scenario.HideAllNpc();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideAllNpc.New");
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
			Scenario.HideAllNpc hideAllNpc = (Scenario.HideAllNpc)ToLua.CheckObject<Scenario.HideAllNpc>(L, 1);
			hideAllNpc.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isActive(IntPtr L)
	{
		// This is declared outside the try so the catch can pass the possibly null target to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isActive = ((Scenario.HideAllNpc)obj).isActive;
			LuaDLL.lua_pushboolean(L, isActive);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isActive(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideAllNpc hideAllNpc = (Scenario.HideAllNpc)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			hideAllNpc.isActive = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}
}

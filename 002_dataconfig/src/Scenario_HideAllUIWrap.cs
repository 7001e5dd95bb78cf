/*
 * Exposes Scenario.HideAllUI to Lua as a Scenario.BaseAction subclass that offers only a
 * zero-argument New constructor and a Start method, with no properties bound.
 */
using System;
using LuaInterface;

public class Scenario_HideAllUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideAllUI), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideAllUI);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideAllUI(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideAllUI o = new Scenario.HideAllUI();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideAllUI.New");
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
			// Start requires exactly one argument, the instance itself, so obj:Start() works and
			// obj:Start(1) raises an error.
			ToLua.CheckArgsCount(L, 1);
			Scenario.HideAllUI hideAllUI = (Scenario.HideAllUI)ToLua.CheckObject<Scenario.HideAllUI>(L, 1);
			hideAllUI.Start();
			// Returning 0 tells Lua that the call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}
}

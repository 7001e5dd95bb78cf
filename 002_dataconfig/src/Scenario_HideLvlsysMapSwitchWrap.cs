/*
 * Registers Scenario.HideLvlsysMapSwitch with Lua as a Scenario.BaseAction subclass exposing only
 * a parameterless New constructor and Start. No fields are bound, so scripts cannot read or set
 * its state through this wrapper.
 */
using System;
using LuaInterface;

public class Scenario_HideLvlsysMapSwitchWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideLvlsysMapSwitch), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideLvlsysMapSwitch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideLvlsysMapSwitch(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only zero leads to construction.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideLvlsysMapSwitch o = new Scenario.HideLvlsysMapSwitch();
				// PushObject leaves the new instance on the stack, and returning 1 hands it back
				// to the caller.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideLvlsysMapSwitch.New");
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
			Scenario.HideLvlsysMapSwitch hideLvlsysMapSwitch = (Scenario.HideLvlsysMapSwitch)ToLua.CheckObject<Scenario.HideLvlsysMapSwitch>(L, 1);
			hideLvlsysMapSwitch.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}
}

/*
 * Wraps Scenario.StartAI for Lua with only a zero-argument New and a Start method, and exposes no
 * fields. Start checks that its single argument is a StartAI before calling it.
 */
using System;
using LuaInterface;

public class Scenario_StartAIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.StartAI), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_StartAI));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_StartAI(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed, so New is rejected whenever any
			// argument is supplied.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StartAI obj = new Scenario.StartAI();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StartAI.New");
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
			// CheckArgsCount fails on any count other than one, so extra arguments raise an error
			// instead of being ignored.
			ToLua.CheckArgsCount(L, 1);
			Scenario.StartAI obj = (Scenario.StartAI)ToLua.CheckObject<Scenario.StartAI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

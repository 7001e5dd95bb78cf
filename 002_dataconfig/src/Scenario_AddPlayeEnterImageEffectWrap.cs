/*
 * Exposes Scenario.AddPlayeEnterImageEffect to Lua with only a zero-argument constructor and
 * Start. No fields are registered. Callbacks return the number of values they pushed and turn
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AddPlayeEnterImageEffect to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AddPlayeEnterImageEffectWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseAction as the parent keeps its Lua-registered members reachable.
		L.BeginClass(typeof(global::Scenario.AddPlayeEnterImageEffect), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_AddPlayeEnterImageEffect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, so effect:Start() is the only valid call form.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AddPlayeEnterImageEffect obj = (global::Scenario.AddPlayeEnterImageEffect)ToLua.CheckObject<global::Scenario.AddPlayeEnterImageEffect>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_AddPlayeEnterImageEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Passing any argument to New raises an error.
			if (count == 0)
			{
				global::Scenario.AddPlayeEnterImageEffect obj = new global::Scenario.AddPlayeEnterImageEffect();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.AddPlayeEnterImageEffect.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

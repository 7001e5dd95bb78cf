/*
 * Binds Scenario.AddFlashEyeEffect for Lua: a zero-argument constructor, Start, Stop and the
 * isActive flag. Start and Stop are registered as separate entries. Both take only the receiver
 * and return nothing to Lua. As in the other callbacks, exceptions are caught and raised as Lua
 * errors, so scripts see a normal error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AddFlashEyeEffect to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AddFlashEyeEffectWrap
{
	public static void Register(LuaState L)
	{
		// Members registered for BaseAction are also reachable on this class, because BaseAction
		// is named here as the parent type.
		L.BeginClass(typeof(global::Scenario.AddFlashEyeEffect), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateScenario_AddFlashEyeEffect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// The receiver is the only allowed argument, as in fx:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AddFlashEyeEffect obj = (global::Scenario.AddFlashEyeEffect)ToLua.CheckObject<global::Scenario.AddFlashEyeEffect>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Same contract as Start: exactly one stack slot, holding an AddFlashEyeEffect, or a
			// Lua error is raised before Stop runs.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AddFlashEyeEffect obj = (global::Scenario.AddFlashEyeEffect)ToLua.CheckObject<global::Scenario.AddFlashEyeEffect>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_AddFlashEyeEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New with any argument is rejected instead of being forwarded to a constructor.
			if (count == 0)
			{
				global::Scenario.AddFlashEyeEffect obj = new global::Scenario.AddFlashEyeEffect();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.AddFlashEyeEffect.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isActive(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the object being indexed. A nil there leaves o null, and the field read
			// then throws into the catch.
			o = ToLua.ToObject(L, 1);
			global::Scenario.AddFlashEyeEffect obj = (global::Scenario.AddFlashEyeEffect)o;
			bool ret = obj.isActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AddFlashEyeEffect obj = (global::Scenario.AddFlashEyeEffect)o;
			// Only a true Lua boolean is accepted. Numbers and strings raise an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isActive on a nil value");
		}
	}
}

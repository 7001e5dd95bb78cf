/*
 * Lets Lua scripts create a Scenario.RecoveryAnimator, call its Start, and read or write its
 * isBattle flag. Register must run on a LuaState before these names exist in Lua. Start and New
 * check their stack up front. The isBattle accessors instead cast the receiver taken from index 1
 * and report a nil or mistyped receiver through the catch.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.RecoveryAnimator to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_RecoveryAnimatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.RecoveryAnimator), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_RecoveryAnimator);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isBattle", get_isBattle, set_isBattle);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.RecoveryAnimator obj = (global::Scenario.RecoveryAnimator)ToLua.CheckObject<global::Scenario.RecoveryAnimator>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_RecoveryAnimator(IntPtr L)
	{
		try
		{
			// Zero arguments creates and pushes one instance, and any other count raises the
			// constructor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.RecoveryAnimator obj = new global::Scenario.RecoveryAnimator();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.RecoveryAnimator.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.RecoveryAnimator obj = (global::Scenario.RecoveryAnimator)o;
			bool ret = obj.isBattle;
			// The flag is pushed as a Lua boolean and is the getter's single result.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.RecoveryAnimator obj = (global::Scenario.RecoveryAnimator)o;
			// Only a boolean is accepted; anything else raises a Lua error and isBattle keeps its
			// previous value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBattle on a nil value");
		}
	}
}

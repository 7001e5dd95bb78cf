/*
 * Makes Scenario.DestroyActorAction scriptable from Lua as a BaseAction-derived class with New,
 * Start, __tostring and the bool BShowTip exposed as a property. Start checks the instance's type
 * strictly, while the BShowTip accessors depend on the cast after ToObject.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.DestroyActorAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_DestroyActorActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.DestroyActorAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DestroyActorAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("BShowTip", get_BShowTip, set_BShowTip);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.DestroyActorAction obj = (global::Scenario.DestroyActorAction)ToLua.CheckObject<global::Scenario.DestroyActorAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_DestroyActorAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New constructs only when the stack is empty; a call such as New(true) is rejected
			// with the message below.
			if (count == 0)
			{
				global::Scenario.DestroyActorAction obj = new global::Scenario.DestroyActorAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DestroyActorAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BShowTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DestroyActorAction obj = (global::Scenario.DestroyActorAction)o;
			bool ret = obj.BShowTip;
			// The bool is pushed as a Lua boolean, so Lua sees true or false rather than 1 or 0.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BShowTip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BShowTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DestroyActorAction obj = (global::Scenario.DestroyActorAction)o;
			// The value at index 2 is assigned only after luaL_checkboolean returns, so a failing
			// read keeps the old BShowTip.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BShowTip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BShowTip on a nil value");
		}
	}
}

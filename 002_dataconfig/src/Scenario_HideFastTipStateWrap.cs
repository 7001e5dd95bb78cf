/*
 * Binds Scenario.HideFastTipState into Lua under the Scenario.BaseAction base, registering New,
 * Start and an isActive accessor pair. Each callback takes its self object from stack slot 1, and
 * the setter also takes the new value from slot 2. Failures inside a callback go through
 * toluaL_exception instead of escaping as C# exceptions.
 */
using System;
using LuaInterface;

public class Scenario_HideFastTipStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideFastTipState), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideFastTipState);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideFastTipState(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideFastTipState o = new Scenario.HideFastTipState();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideFastTipState.New");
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
			// CheckObject verifies that the slot holds a Scenario.HideFastTipState before the
			// cast, so a wrong type becomes a Lua error.
			Scenario.HideFastTipState hideFastTipState = (Scenario.HideFastTipState)ToLua.CheckObject<Scenario.HideFastTipState>(L, 1);
			hideFastTipState.Start();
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
		object obj = null;
		try
		{
			// ToObject does no type check here. A nil or foreign value makes the cast below throw,
			// and the catch reports it as indexing a nil value.
			obj = ToLua.ToObject(L, 1);
			bool isActive = ((Scenario.HideFastTipState)obj).isActive;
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
			Scenario.HideFastTipState hideFastTipState = (Scenario.HideFastTipState)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			hideFastTipState.isActive = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}
}

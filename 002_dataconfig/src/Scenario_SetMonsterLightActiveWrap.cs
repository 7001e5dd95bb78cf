/*
 * Lets Lua create a Scenario.SetMonsterLightActive, set which monster it targets and the
 * activeState flag, and then run Start. Register binds each Lua name to a static callback. The
 * callbacks take the action object from stack slot 1; monster is passed as an NS_Monster.IMonster
 * reference and activeState as a Lua boolean. Each callback returns the count of values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetMonsterLightActive to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetMonsterLightActiveWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding; the registrations are valid only
		// between BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetMonsterLightActive), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetMonsterLightActive);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("monster", get_monster, set_monster);
		L.RegVar("activeState", get_activeState, set_activeState);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start accepts only its target, so the valid form is obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetMonsterLightActive obj = (global::Scenario.SetMonsterLightActive)ToLua.CheckObject<global::Scenario.SetMonsterLightActive>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetMonsterLightActive(IntPtr L)
	{
		try
		{
			// New takes no arguments; passing any value raises the ctor error instead of building
			// an object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetMonsterLightActive obj = new global::Scenario.SetMonsterLightActive();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetMonsterLightActive.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monster(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil target leaves o null for the nil-index message,
			// and a wrong type fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetMonsterLightActive obj = (global::Scenario.SetMonsterLightActive)o;
			global::NS_Monster.IMonster ret = obj.monster;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetMonsterLightActive obj = (global::Scenario.SetMonsterLightActive)o;
			// The argument is checked against the IMonster interface, so any object registered as
			// implementing it can be assigned.
			global::NS_Monster.IMonster arg0 = (global::NS_Monster.IMonster)ToLua.CheckObject<global::NS_Monster.IMonster>(L, 2);
			obj.monster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_activeState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetMonsterLightActive obj = (global::Scenario.SetMonsterLightActive)o;
			bool ret = obj.activeState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_activeState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetMonsterLightActive obj = (global::Scenario.SetMonsterLightActive)o;
			// luaL_checkboolean requires a boolean at slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.activeState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeState on a nil value");
		}
	}
}

/*
 * Lets Lua scripts create a Scenario.SetBattleWeaponAction, run its Start, and read or write its
 * isForceBattleWeapon flag through tolua. Register builds the Lua class table and binds each Lua
 * name to one of the static callbacks below. Each callback reads its arguments from the Lua stack,
 * works on the C# object, pushes any result, and returns how many values it pushed back to Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetBattleWeaponAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetBattleWeaponActionWrap
{
	public static void Register(LuaState L)
	{
		// BaseAction is given as the base type, so this class table is chained to the BaseAction
		// binding. Every RegFunction and RegVar call must sit between BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetBattleWeaponAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetBattleWeaponAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isForceBattleWeapon", get_isForceBattleWeapon, set_isForceBattleWeapon);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one argument, the target object, is accepted, so Lua must call obj:Start();
			// obj.Start() passes nothing and fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetBattleWeaponAction obj = (global::Scenario.SetBattleWeaponAction)ToLua.CheckObject<global::Scenario.SetBattleWeaponAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetBattleWeaponAction(IntPtr L)
	{
		try
		{
			// Called as SetBattleWeaponAction.New() the stack is empty; any argument at all sends
			// the call to the ctor error branch instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetBattleWeaponAction obj = new global::Scenario.SetBattleWeaponAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetBattleWeaponAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isForceBattleWeapon(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check: a value of the wrong type fails at the cast, and a nil
			// target leaves o null for the nil-index message in the handler.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetBattleWeaponAction obj = (global::Scenario.SetBattleWeaponAction)o;
			bool ret = obj.isForceBattleWeapon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isForceBattleWeapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isForceBattleWeapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetBattleWeaponAction obj = (global::Scenario.SetBattleWeaponAction)o;
			// luaL_checkboolean requires a boolean at stack slot 2, which becomes the new flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isForceBattleWeapon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isForceBattleWeapon on a nil value");
		}
	}
}

/*
 * Exposes Scenario.SetWeaponVisibleAction to Lua, giving it New, Start and a readable and writable
 * isVisiable boolean on top of what it inherits from Scenario.BaseAction's class table. Each
 * callback takes the instance from stack slot 1, converts the remaining arguments and returns the
 * number of results it pushed. That count is 1 for the constructor and the getter, and 0 for Start
 * and the setter.
 */
using System;
using LuaInterface;

public class Scenario_SetWeaponVisibleActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SetWeaponVisibleAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetWeaponVisibleAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isVisiable", get_isVisiable, set_isVisiable);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT builds need so that
	/// Lua can invoke it through a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetWeaponVisibleAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SetWeaponVisibleAction obj = new Scenario.SetWeaponVisibleAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetWeaponVisibleAction.New");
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
			// Exactly one argument, the instance, is allowed; passing extra values raises an error
			// before Start runs.
			ToLua.CheckArgsCount(L, 1);
			Scenario.SetWeaponVisibleAction obj = (Scenario.SetWeaponVisibleAction)ToLua.CheckObject(L, 1, typeof(Scenario.SetWeaponVisibleAction));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isVisiable(IntPtr L)
	{
		// Declared outside the try so the catch can pass the possibly-null instance to
		// toluaL_exception along with the nil-index message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SetWeaponVisibleAction target = (Scenario.SetWeaponVisibleAction)obj;
			bool ret = target.isVisiable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVisiable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isVisiable(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SetWeaponVisibleAction target = (Scenario.SetWeaponVisibleAction)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isVisiable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVisiable on a nil value");
		}
	}
}

/*
 * Binds Scenario.RideOperateAction to Lua, exposing a parameterless constructor, Start, and
 * read/write access to the isRideOn flag. Register adds these entries to the state's class table.
 * Each callback then checks its stack slots, calls into the C# object, and returns the number of
 * values it pushed. Exceptions raised inside a callback are caught and turned into Lua errors, so
 * a bad argument aborts the Lua call without leaving the field half-set.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.RideOperateAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_RideOperateActionWrap
{
	public static void Register(LuaState L)
	{
		// With BaseAction as the base type, Lua resolves members not listed here through
		// BaseAction's binding.
		L.BeginClass(typeof(global::Scenario.RideOperateAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_RideOperateAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Exposes isRideOn as a field, so Lua reads action.isRideOn and assigns action.isRideOn =
		// true, and each form goes through the matching get or set callback.
		L.RegVar("isRideOn", get_isRideOn, set_isRideOn);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.RideOperateAction obj = (global::Scenario.RideOperateAction)ToLua.CheckObject<global::Scenario.RideOperateAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_RideOperateAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument, including the class table that a colon call would pass, makes the
			// count non-zero and triggers the Lua error below.
			if (count == 0)
			{
				global::Scenario.RideOperateAction obj = new global::Scenario.RideOperateAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.RideOperateAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isRideOn(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the receiver. The cast on the next line is what enforces its type.
			o = ToLua.ToObject(L, 1);
			global::Scenario.RideOperateAction obj = (global::Scenario.RideOperateAction)o;
			bool ret = obj.isRideOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRideOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isRideOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.RideOperateAction obj = (global::Scenario.RideOperateAction)o;
			// luaL_checkboolean requires a Lua boolean in slot 2, so passing nil or 0 raises an
			// error instead of becoming false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRideOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRideOn on a nil value");
		}
	}
}

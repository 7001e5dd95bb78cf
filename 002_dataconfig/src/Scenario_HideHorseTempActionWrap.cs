/*
 * Makes Scenario.HideHorseTempAction scriptable from Lua as a Scenario.BaseAction subclass with
 * New, Start and two properties: the boolean isActive and the integer rideID. Register wires each
 * Lua-side name to a static callback. The getters push one value and return 1, while the setters
 * consume a value from slot 2 and return 0.
 */
using System;
using LuaInterface;

public class Scenario_HideHorseTempActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideHorseTempAction), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideHorseTempAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		// rideID crosses to Lua as an integer, and in its setter it comes back as a number that is
		// narrowed to int.
		L.RegVar("rideID", get_rideID, set_rideID);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideHorseTempAction(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideHorseTempAction o = new Scenario.HideHorseTempAction();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideHorseTempAction.New");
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
			// Exactly one argument is allowed: the instance on which Start runs.
			ToLua.CheckArgsCount(L, 1);
			Scenario.HideHorseTempAction hideHorseTempAction = (Scenario.HideHorseTempAction)ToLua.CheckObject<Scenario.HideHorseTempAction>(L, 1);
			hideHorseTempAction.Start();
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
			obj = ToLua.ToObject(L, 1);
			bool isActive = ((Scenario.HideHorseTempAction)obj).isActive;
			LuaDLL.lua_pushboolean(L, isActive);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rideID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int rideID = ((Scenario.HideHorseTempAction)obj).rideID;
			// The value is pushed as a Lua integer, so scripts see a whole number rather than a
			// float.
			LuaDLL.lua_pushinteger(L, rideID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rideID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isActive(IntPtr L)
	{
		// This is kept outside the try so the error report can include the object that failed to
		// index.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideHorseTempAction hideHorseTempAction = (Scenario.HideHorseTempAction)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			hideHorseTempAction.isActive = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rideID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideHorseTempAction hideHorseTempAction = (Scenario.HideHorseTempAction)obj;
			// luaL_checknumber raises a Lua error for non-numeric input. The double-to-int cast
			// truncates toward zero, so 7.9 stores 7 and -2.5 stores -2.
			int rideID = (int)LuaDLL.luaL_checknumber(L, 2);
			hideHorseTempAction.rideID = rideID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rideID on a nil value");
		}
	}
}

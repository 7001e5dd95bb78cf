/*
 * Gives Lua scripts a Scenario.SetCameraStartInfo that they can construct, start, and configure
 * through three float fields: Distance, Pitch and Yaw. Register binds each Lua name to a static
 * callback. Each field gets a getter and setter pair that fetches the object from stack slot 1,
 * converts between Lua numbers and float, and returns the count of values pushed. The three pairs
 * differ only in the field they touch.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetCameraStartInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetCameraStartInfoWrap
{
	public static void Register(LuaState L)
	{
		// BaseAction is given as the base type, so this class table is chained to the base
		// binding; all registrations must fall between BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetCameraStartInfo), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetCameraStartInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so from Lua the field reads and writes like a
		// table field, e.g. info.Distance = 8.
		L.RegVar("Distance", get_Distance, set_Distance);
		L.RegVar("Pitch", get_Pitch, set_Pitch);
		L.RegVar("Yaw", get_Yaw, set_Yaw);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes only its target, so obj:Start() with the colon is the valid call form.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)ToLua.CheckObject<global::Scenario.SetCameraStartInfo>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetCameraStartInfo(IntPtr L)
	{
		try
		{
			// Only the zero-argument constructor is exposed; New(1), or any other non-empty
			// argument list, raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetCameraStartInfo obj = new global::Scenario.SetCameraStartInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetCameraStartInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Distance(IntPtr L)
	{
		object o = null;

		try
		{
			// No type check happens here. A non-SetCameraStartInfo value fails on the cast, and a
			// nil target leaves o null so the handler can report the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			float ret = obj.Distance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Distance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			// The Lua number arrives as a double and is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Distance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			float ret = obj.Pitch;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			// Pitch goes through the same double-to-float narrowing; a value such as 45.5 fits a
			// float exactly and is stored unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Pitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Yaw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			float ret = obj.Yaw;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Yaw on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Yaw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraStartInfo obj = (global::Scenario.SetCameraStartInfo)o;
			// Yaw is narrowed the same way as Distance and Pitch.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Yaw = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Yaw on a nil value");
		}
	}
}

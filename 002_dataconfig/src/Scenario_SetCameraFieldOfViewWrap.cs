/*
 * Lets Lua create a Scenario.SetCameraFieldOfView, call its Start, and get or set its fieldOfView
 * number. Register binds the Lua names to the static callbacks. Each callback takes the object
 * from stack slot 1, acts on it, and returns the count of values it pushed back to Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetCameraFieldOfView to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetCameraFieldOfViewWrap
{
	public static void Register(LuaState L)
	{
		// The class table is chained to the BaseAction binding; registrations count only between
		// BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetCameraFieldOfView), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetCameraFieldOfView);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fieldOfView", get_fieldOfView, set_fieldOfView);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the self object may be passed, so the valid call form is obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetCameraFieldOfView obj = (global::Scenario.SetCameraFieldOfView)ToLua.CheckObject<global::Scenario.SetCameraFieldOfView>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetCameraFieldOfView(IntPtr L)
	{
		try
		{
			// Any argument to New is rejected. New() with an empty stack builds a fresh object and
			// pushes it as the single result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetCameraFieldOfView obj = new global::Scenario.SetCameraFieldOfView();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetCameraFieldOfView.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil target leaves o null, which the handler pairs with the nil-index message; a
			// value of the wrong type fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraFieldOfView obj = (global::Scenario.SetCameraFieldOfView)o;
			float ret = obj.fieldOfView;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fieldOfView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetCameraFieldOfView obj = (global::Scenario.SetCameraFieldOfView)o;
			// luaL_checknumber yields a double, which is narrowed to float here; for example
			// 60.123456789 is stored as about 60.12346.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fieldOfView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fieldOfView on a nil value");
		}
	}
}

/*
 * Lets Lua build a Scenario.UnloadResAction, fill in its path string, its stype System.Type and
 * its bNow flag, and then call Start. Register binds every Lua name to a static callback that
 * takes the action from stack slot 1. Each field uses a converter suited to its type: string calls
 * for path, ToLua.Push and CheckMonoType for stype, and boolean calls for bNow. Each callback
 * returns the number of values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.UnloadResAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_UnloadResActionWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding; registrations must sit between
		// BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.UnloadResAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_UnloadResAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("path", get_path, set_path);
		L.RegVar("stype", get_stype, set_stype);
		L.RegVar("bNow", get_bNow, set_bNow);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes only the target object, so Lua must use obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)ToLua.CheckObject<global::Scenario.UnloadResAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_UnloadResAction(IntPtr L)
	{
		try
		{
			// New accepts no arguments; any argument raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.UnloadResAction obj = new global::Scenario.UnloadResAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.UnloadResAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil target leaves o null for the nil-index message,
			// and a wrong type fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			string ret = obj.path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			// CheckString reads stack slot 2 as the new path.
			string arg0 = ToLua.CheckString(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			global::System.Type ret = obj.stype;
			// The System.Type is handed to Lua through ToLua.Push's Type overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			// CheckMonoType requires slot 2 to hold a type object, which becomes stype.
			global::System.Type arg0 = ToLua.CheckMonoType(L, 2);
			obj.stype = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bNow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			bool ret = obj.bNow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bNow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bNow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.UnloadResAction obj = (global::Scenario.UnloadResAction)o;
			// luaL_checkboolean requires a boolean at slot 2 for bNow.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bNow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bNow on a nil value");
		}
	}
}

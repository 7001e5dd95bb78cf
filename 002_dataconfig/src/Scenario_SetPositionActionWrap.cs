/*
 * Exposes Scenario.SetPositionAction to Lua with a no-argument constructor, Start and Debug
 * methods, and a Vector3 field Pos. Register binds the names to static callbacks that take the
 * object from stack slot 1. Pos is converted with ToLua.Push when read and with ToLua.ToVector3
 * when written.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetPositionAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetPositionActionWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding, inside the required
		// BeginClass/EndClass pair.
		L.BeginClass(typeof(global::Scenario.SetPositionAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateScenario_SetPositionAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Pos", get_Pos, set_Pos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the self object is accepted, so call it as obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetPositionAction obj = (global::Scenario.SetPositionAction)ToLua.CheckObject<global::Scenario.SetPositionAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			// Debug has the same one-argument rule as Start: obj:Debug().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetPositionAction obj = (global::Scenario.SetPositionAction)ToLua.CheckObject<global::Scenario.SetPositionAction>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetPositionAction(IntPtr L)
	{
		try
		{
			// Only New() with an empty stack creates an object; any argument raises the ctor
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetPositionAction obj = new global::Scenario.SetPositionAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetPositionAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil target leaves o null, so the handler can report the nil-index message; a wrong
			// type fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetPositionAction obj = (global::Scenario.SetPositionAction)o;
			global::UnityEngine.Vector3 ret = obj.Pos;
			// The Vector3 goes to Lua through ToLua.Push's Vector3 overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetPositionAction obj = (global::Scenario.SetPositionAction)o;
			// ToVector3 reads stack slot 2 as the new position.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}
}

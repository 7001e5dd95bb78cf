/*
 * Lets Lua scripts construct a Scenario.ChangeCameraAction, get and set its pos and dir vectors,
 * and run Start. Register must be called on the LuaState before scripts use the class; it builds a
 * class table with BaseAction as parent and binds each callback. Vectors cross between Lua and C#
 * as Unity Vector3 values through ToLua.Push and ToLua.ToVector3. Every callback reports its
 * result count and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ChangeCameraAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ChangeCameraActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ChangeCameraAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ChangeCameraAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("dir", get_dir, set_dir);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ChangeCameraAction obj = (global::Scenario.ChangeCameraAction)ToLua.CheckObject<global::Scenario.ChangeCameraAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ChangeCameraAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments, so pos and dir keep whatever values the class starts with
			// until a setter runs.
			if (count == 0)
			{
				global::Scenario.ChangeCameraAction obj = new global::Scenario.ChangeCameraAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ChangeCameraAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeCameraAction obj = (global::Scenario.ChangeCameraAction)o;
			// Vector3 is a struct, so obj.pos is copied here. Editing the vector a script receives
			// does not change the action until the script assigns it back through pos.
			global::UnityEngine.Vector3 ret = obj.pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeCameraAction obj = (global::Scenario.ChangeCameraAction)o;
			// Argument 2 is read as a Vector3 and replaces the whole vector. To change one
			// component, read pos, change that component and write the vector back.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeCameraAction obj = (global::Scenario.ChangeCameraAction)o;
			global::UnityEngine.Vector3 ret = obj.dir;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeCameraAction obj = (global::Scenario.ChangeCameraAction)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.dir = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dir on a nil value");
		}
	}
}

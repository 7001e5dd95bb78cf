/*
 * Binds Scenario.RotationAction to Lua: a parameterless New, Start, and a Dir field carried as a
 * UnityEngine.Vector3. Register installs these under the class table, inheriting from BaseAction's
 * binding. Dir moves between the two sides by value: the getter pushes a Lua copy, and the setter
 * converts a Lua value back into a Vector3 before storing it. Every callback converts thrown
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.RotationAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_RotationActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.RotationAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_RotationAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Dir is reached as a field in Lua (action.Dir), but the get and set callbacks run on each
		// access.
		L.RegVar("Dir", get_Dir, set_Dir);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.RotationAction obj = (global::Scenario.RotationAction)ToLua.CheckObject<global::Scenario.RotationAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_RotationAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments. Any count above zero raises the constructor error.
			if (count == 0)
			{
				global::Scenario.RotationAction obj = new global::Scenario.RotationAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.RotationAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.RotationAction obj = (global::Scenario.RotationAction)o;
			// Vector3 is a struct, so ret is a copy. Changing the pushed Lua value does not change
			// obj.Dir until it is assigned back through set_Dir.
			global::UnityEngine.Vector3 ret = obj.Dir;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dir on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.RotationAction obj = (global::Scenario.RotationAction)o;
			// The value in slot 2 is converted with ToVector3 and then stored whole, replacing all
			// three components of Dir at once.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Dir = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dir on a nil value");
		}
	}
}

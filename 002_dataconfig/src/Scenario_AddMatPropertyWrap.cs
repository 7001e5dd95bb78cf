/*
 * Lets Lua create a Scenario.AddMatProperty, run its Start, and get or set the
 * UnityEngine.Material it holds in the mat field. The getter hands the Material itself to Lua. The
 * setter type-checks slot 2 against Material before assigning it. Failures become Lua errors that
 * name the mat field.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AddMatProperty to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AddMatPropertyWrap
{
	public static void Register(LuaState L)
	{
		// Members registered for BaseAction are also reachable on this class, because BaseAction
		// is named here as the parent type.
		L.BeginClass(typeof(global::Scenario.AddMatProperty), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_AddMatProperty);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mat", get_mat, set_mat);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the action itself, is required.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AddMatProperty obj = (global::Scenario.AddMatProperty)ToLua.CheckObject<global::Scenario.AddMatProperty>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_AddMatProperty(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form constructs an object. Any argument raises "invalid
			// arguments to ctor method".
			if (count == 0)
			{
				global::Scenario.AddMatProperty obj = new global::Scenario.AddMatProperty();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.AddMatProperty.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AddMatProperty obj = (global::Scenario.AddMatProperty)o;
			// ToLua.Push is used here for a UnityEngine.Material value.
			global::UnityEngine.Material ret = obj.mat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AddMatProperty obj = (global::Scenario.AddMatProperty)o;
			// The explicit type check raises a Lua error when slot 2 holds an object of some other
			// type, so mat is not reassigned.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.mat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mat on a nil value");
		}
	}
}

/*
 * Exposes Scenario.SetModelScaleAction to Lua: a no-argument constructor, Start and Debug methods,
 * and a scale field of type UnityEngine.Vector3. Register wires the names to the static callbacks,
 * each of which takes the object from stack slot 1. scale crosses between Lua and C# as a Vector3,
 * converted by ToLua.Push on reads and ToLua.ToVector3 on writes.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetModelScaleAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetModelScaleActionWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding; every registration lies between
		// BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetModelScaleAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateScenario_SetModelScaleAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("scale", get_scale, set_scale);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes only its target, so call it as obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetModelScaleAction obj = (global::Scenario.SetModelScaleAction)ToLua.CheckObject<global::Scenario.SetModelScaleAction>(L, 1);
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
			// Debug follows the same rule as Start: only the target object is allowed, so call it
			// as obj:Debug().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetModelScaleAction obj = (global::Scenario.SetModelScaleAction)ToLua.CheckObject<global::Scenario.SetModelScaleAction>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetModelScaleAction(IntPtr L)
	{
		try
		{
			// An empty stack is the only accepted argument list for New; anything else raises the
			// ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetModelScaleAction obj = new global::Scenario.SetModelScaleAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetModelScaleAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil target leaves o null, which the handler pairs with the nil-index message; a
			// wrong type fails at the cast.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetModelScaleAction obj = (global::Scenario.SetModelScaleAction)o;
			global::UnityEngine.Vector3 ret = obj.scale;
			// ToLua.Push's Vector3 overload turns the scale into its Lua-side vector value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetModelScaleAction obj = (global::Scenario.SetModelScaleAction)o;
			// ToVector3 reads stack slot 2 as the new scale.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}
}

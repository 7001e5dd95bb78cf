/*
 * Lets Lua scripts create a Scenario.ResetCameraScenario, call its Start, and get or set its
 * IsSmooth flag and TargetTr Transform. Register must run on a LuaState before these names resolve
 * in Lua. Each callback takes the instance from stack index 1 and reads any new value from index
 * 2. Thrown C# exceptions are reported as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ResetCameraScenario to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ResetCameraScenarioWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ResetCameraScenario), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ResetCameraScenario);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsSmooth", get_IsSmooth, set_IsSmooth);
		L.RegVar("TargetTr", get_TargetTr, set_TargetTr);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ResetCameraScenario obj = (global::Scenario.ResetCameraScenario)ToLua.CheckObject<global::Scenario.ResetCameraScenario>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ResetCameraScenario(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed, and a non-zero argument count raises
			// an error.
			if (count == 0)
			{
				global::Scenario.ResetCameraScenario obj = new global::Scenario.ResetCameraScenario();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ResetCameraScenario.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSmooth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResetCameraScenario obj = (global::Scenario.ResetCameraScenario)o;
			bool ret = obj.IsSmooth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSmooth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSmooth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResetCameraScenario obj = (global::Scenario.ResetCameraScenario)o;
			// A non-boolean value raises a Lua error before IsSmooth is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSmooth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSmooth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TargetTr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResetCameraScenario obj = (global::Scenario.ResetCameraScenario)o;
			global::UnityEngine.Transform ret = obj.TargetTr;
			// Returns 1 because the Transform, pushed through ToLua.Push, is the getter's only
			// result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TargetTr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResetCameraScenario obj = (global::Scenario.ResetCameraScenario)o;
			// CheckObject with typeof(Transform) raises a Lua error when index 2 holds a value
			// that is not a Transform, so TargetTr is assigned only after that check passes.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.TargetTr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Any failure above, from the cast of the receiver to the Transform check, ends here
			// with the TargetTr nil-index message and o.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTr on a nil value");
		}
	}
}

/*
 * Lets Lua scripts construct a Scenario.CallLuaFunctionAction, get or set its functionName string,
 * and call its Start method. Register wires these callbacks into a class table whose parent is
 * BaseAction, and it must run before any script uses the type. Each callback returns the number of
 * values it left on the Lua stack and converts a thrown exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.CallLuaFunctionAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_CallLuaFunctionActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.CallLuaFunctionAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_CallLuaFunctionAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("functionName", get_functionName, set_functionName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// The instance must be the only argument. CheckObject also rejects a value of any
			// other type before Start is reached.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.CallLuaFunctionAction obj = (global::Scenario.CallLuaFunctionAction)ToLua.CheckObject<global::Scenario.CallLuaFunctionAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_CallLuaFunctionAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.CallLuaFunctionAction obj = new global::Scenario.CallLuaFunctionAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.CallLuaFunctionAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_functionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFunctionAction obj = (global::Scenario.CallLuaFunctionAction)o;
			string ret = obj.functionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index functionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_functionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFunctionAction obj = (global::Scenario.CallLuaFunctionAction)o;
			// CheckString raises an error when argument 2 fails its check, so on bad input the
			// assignment below is never reached and functionName keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.functionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index functionName on a nil value");
		}
	}
}

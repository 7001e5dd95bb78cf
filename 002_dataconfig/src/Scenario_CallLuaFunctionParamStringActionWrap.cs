/*
 * Lets Lua scripts create a Scenario.CallLuaFunctionParamStringAction, read and write its two
 * string fields functionName and param, and invoke Start. Register has to be called before scripts
 * use the type; it opens a class table with BaseAction as parent, binds each callback and closes
 * the table. All getters and setters follow one pattern. Argument 1 is the instance, and for a
 * setter argument 2 is the new value. The returned count is the number of Lua results.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.CallLuaFunctionParamStringAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_CallLuaFunctionParamStringActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.CallLuaFunctionParamStringAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_CallLuaFunctionParamStringAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("functionName", get_functionName, set_functionName);
		L.RegVar("param", get_param, set_param);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.CallLuaFunctionParamStringAction obj = (global::Scenario.CallLuaFunctionParamStringAction)ToLua.CheckObject<global::Scenario.CallLuaFunctionParamStringAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_CallLuaFunctionParamStringAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop counts the arguments. Any non-zero count, such as New('name'), is
			// refused, so the fields must be set one by one after construction.
			if (count == 0)
			{
				global::Scenario.CallLuaFunctionParamStringAction obj = new global::Scenario.CallLuaFunctionParamStringAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.CallLuaFunctionParamStringAction.New");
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
		// o lives outside the try so the catch can pass it on. If argument 1 is nil, the cast
		// yields null and reading functionName throws; the error is then reported with the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFunctionParamStringAction obj = (global::Scenario.CallLuaFunctionParamStringAction)o;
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
			global::Scenario.CallLuaFunctionParamStringAction obj = (global::Scenario.CallLuaFunctionParamStringAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.functionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index functionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFunctionParamStringAction obj = (global::Scenario.CallLuaFunctionParamStringAction)o;
			string ret = obj.param;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index param on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFunctionParamStringAction obj = (global::Scenario.CallLuaFunctionParamStringAction)o;
			// Argument 2 is validated before the assignment, so a failed check leaves param as it
			// was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.param = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index param on a nil value");
		}
	}
}

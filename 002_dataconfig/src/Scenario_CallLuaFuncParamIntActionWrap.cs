/*
 * Lets Lua scripts create a Scenario.CallLuaFuncParamIntAction, read and write its functionName
 * string and param integer, and run its Start method. Register must run once against a LuaState
 * before any script touches the class. It opens the class table with BaseAction as the parent,
 * attaches each callback and closes the table. Every callback reads its inputs from the Lua stack
 * and returns how many results it pushed. It turns any exception into a Lua error instead of
 * letting it escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.CallLuaFuncParamIntAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_CallLuaFuncParamIntActionWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseAction as the base type lets this class inherit the members registered for
		// BaseAction. Every RegFunction and RegVar call has to sit between BeginClass and
		// EndClass.
		L.BeginClass(typeof(global::Scenario.CallLuaFuncParamIntAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_CallLuaFuncParamIntAction);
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
			// Exactly one argument, the instance, is accepted; obj:Start() passes it as self. A
			// call with extra arguments fails here before Start runs.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.CallLuaFuncParamIntAction obj = (global::Scenario.CallLuaFuncParamIntAction)ToLua.CheckObject<global::Scenario.CallLuaFuncParamIntAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_CallLuaFuncParamIntAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call New() builds an object; New(5), with one argument, reaches the
			// throw below. Returning 1 tells Lua that one value, the new object, was pushed.
			if (count == 0)
			{
				global::Scenario.CallLuaFuncParamIntAction obj = new global::Scenario.CallLuaFuncParamIntAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.CallLuaFuncParamIntAction.New");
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
		// o is declared before the try so the catch can pass it on. When the first argument is
		// nil, o stays null and the cast of null succeeds. Reading functionName then throws, and
		// the catch reports it with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CallLuaFuncParamIntAction obj = (global::Scenario.CallLuaFuncParamIntAction)o;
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
			global::Scenario.CallLuaFuncParamIntAction obj = (global::Scenario.CallLuaFuncParamIntAction)o;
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
			global::Scenario.CallLuaFuncParamIntAction obj = (global::Scenario.CallLuaFuncParamIntAction)o;
			int ret = obj.param;
			LuaDLL.lua_pushinteger(L, ret);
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
			global::Scenario.CallLuaFuncParamIntAction obj = (global::Scenario.CallLuaFuncParamIntAction)o;
			// The cast truncates the Lua number toward zero, so assigning 3.9 stores 3 and -2.5
			// stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.param = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index param on a nil value");
		}
	}
}

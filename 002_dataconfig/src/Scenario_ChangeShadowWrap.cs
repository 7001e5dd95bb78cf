/*
 * Lets Lua scripts create a Scenario.ChangeShadow, read or write its integer value, and invoke
 * Start. Register binds these callbacks into a class table whose parent is BaseAction, and it has
 * to run before scripts use the class. Every callback returns its Lua result count and turns a
 * thrown exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ChangeShadow to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ChangeShadowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ChangeShadow), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ChangeShadow);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start needs the instance as its single argument, and CheckObject checks its type.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ChangeShadow obj = (global::Scenario.ChangeShadow)ToLua.CheckObject<global::Scenario.ChangeShadow>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ChangeShadow(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() is accepted; New(1) throws 'invalid arguments'. The value field
			// must be set afterwards through its setter.
			if (count == 0)
			{
				global::Scenario.ChangeShadow obj = new global::Scenario.ChangeShadow();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ChangeShadow.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeShadow obj = (global::Scenario.ChangeShadow)o;
			int ret = obj.value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeShadow obj = (global::Scenario.ChangeShadow)o;
			// The number from argument 2 is cast to int with truncation, so value = -1.5 stores
			// -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}

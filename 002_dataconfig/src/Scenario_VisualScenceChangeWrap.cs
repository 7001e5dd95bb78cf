/*
 * Lets Lua scripts create a Scenario.VisualScenceChange, call its Start, and read or write its
 * integer id. Register declares the Lua class with Scenario.BaseAction as its base and binds each
 * Lua name to one static callback. Every callback reads its arguments from the Lua stack, calls
 * the C# member, and returns the count of values it pushed back.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.VisualScenceChange to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_VisualScenceChangeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.VisualScenceChange), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_VisualScenceChange);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.VisualScenceChange obj = (global::Scenario.VisualScenceChange)ToLua.CheckObject<global::Scenario.VisualScenceChange>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_VisualScenceChange(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; any argument at all, as in New(1), gives a Lua error instead
			// of an object.
			if (count == 0)
			{
				global::Scenario.VisualScenceChange obj = new global::Scenario.VisualScenceChange();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.VisualScenceChange.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass on the object read from slot 1. When
		// self is nil, o stays null, obj.id throws, and the error carries the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.VisualScenceChange obj = (global::Scenario.VisualScenceChange)o;
			int ret = obj.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.VisualScenceChange obj = (global::Scenario.VisualScenceChange)o;
			// The cast truncates the Lua number toward zero, so 2.9 stores 2 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
}

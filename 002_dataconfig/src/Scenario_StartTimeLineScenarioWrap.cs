/*
 * Makes Scenario.StartTimeLineScenario scriptable from Lua. New creates it with no arguments,
 * Start runs it, and scenario_index, scenario_name, scenario_pos and scenario_rotation are exposed
 * as read-write properties. The integer and string fields use plain Lua values, while the two
 * UnityEngine.Vector3 fields pass through ToLua's Vector3 conversions in both directions. Every
 * getter and setter has the same shape: fetch the instance from slot 1, cast it, then push a value
 * or read one from slot 2.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Scenario_StartTimeLineScenarioWrap
{
	public static void Register(LuaState L)
	{
		// Passing Scenario.BaseAction as the base type lets Lua code reach members registered for
		// that class through instances of this one.
		L.BeginClass(typeof(Scenario.StartTimeLineScenario), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_StartTimeLineScenario));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("scenario_index", new LuaCSFunction(get_scenario_index), new LuaCSFunction(set_scenario_index));
		L.RegVar("scenario_name", new LuaCSFunction(get_scenario_name), new LuaCSFunction(set_scenario_name));
		L.RegVar("scenario_pos", new LuaCSFunction(get_scenario_pos), new LuaCSFunction(set_scenario_pos));
		L.RegVar("scenario_rotation", new LuaCSFunction(get_scenario_rotation), new LuaCSFunction(set_scenario_rotation));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_StartTimeLineScenario(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StartTimeLineScenario obj = new Scenario.StartTimeLineScenario();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StartTimeLineScenario.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Scenario.StartTimeLineScenario obj = (Scenario.StartTimeLineScenario)ToLua.CheckObject<Scenario.StartTimeLineScenario>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenario_index(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			int ret = obj2.scenario_index;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenario_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			string ret = obj2.scenario_name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenario_pos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			// Vector3 is a struct, so ret is a copy, and changing the pushed value in Lua does not
			// change scenario_pos until it is assigned back through the setter.
			Vector3 ret = obj2.scenario_pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenario_rotation(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			// scenario_rotation travels the same way as scenario_pos, so Lua sees a
			// three-component Vector3 rather than a Quaternion.
			Vector3 ret = obj2.scenario_rotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scenario_index(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			// An index sent as 2.0 stores 2, and one sent as 2.7 also stores 2, because the double
			// is truncated.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj2.scenario_index = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scenario_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.scenario_name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scenario_pos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			// ToVector3 reads slot 2 into a new Vector3 that replaces the whole field at once, so
			// the setter never leaves a mix of old and new components.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj2.scenario_pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scenario_rotation(IntPtr L)
	{
		object obj = null;

		try
		{
			// This setter fetches slot 1 the same way as the getters do; a nil instance reaches
			// the assignment as null and is reported with the field's nil-index message.
			obj = ToLua.ToObject(L, 1);
			Scenario.StartTimeLineScenario obj2 = (Scenario.StartTimeLineScenario)obj;
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj2.scenario_rotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_rotation on a nil value");
		}
	}
}

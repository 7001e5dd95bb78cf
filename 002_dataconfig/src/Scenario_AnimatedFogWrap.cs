/*
 * Makes Scenario.AnimatedFog scriptable from Lua: a zero-argument constructor, Start, six float
 * fields (start1, start2, time1, end1, end2, time2) and a UnityEngine.Color field. Every field
 * gets a getter and setter pair that reads the object from slot 1. Setters read the new value from
 * slot 2. Numbers cross as Lua doubles and are narrowed to float on the way in, so a value set
 * from Lua may read back slightly different. A failure in any accessor is raised as a Lua error
 * naming the field involved.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AnimatedFog to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AnimatedFogWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar links a Lua field name to its get and set callbacks. Reading fog.time1 in
		// Lua calls get_time1, and assigning fog.time1 = 2 calls set_time1.
		L.BeginClass(typeof(global::Scenario.AnimatedFog), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_AnimatedFog);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("start1", get_start1, set_start1);
		L.RegVar("start2", get_start2, set_start2);
		L.RegVar("time1", get_time1, set_time1);
		L.RegVar("end1", get_end1, set_end1);
		L.RegVar("end2", get_end2, set_end2);
		L.RegVar("time2", get_time2, set_time2);
		L.RegVar("color", get_color, set_color);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the fog action, is accepted.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)ToLua.CheckObject<global::Scenario.AnimatedFog>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_AnimatedFog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A call like AnimatedFog.New(1) is rejected. Only New() constructs.
			if (count == 0)
			{
				global::Scenario.AnimatedFog obj = new global::Scenario.AnimatedFog();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.AnimatedFog.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_start1(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver gives null here, and the field access below throws into the catch.
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			float ret = obj.start1;
			// The float widens exactly to a Lua double, so the getter itself adds no rounding.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_start1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// luaL_checknumber raises a Lua error for non-numeric input. The double is then
			// narrowed to float, so fog.start1 = 0.1 stores the nearest float, and reading it back
			// gives about 0.10000000149 rather than 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.start1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_start2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// Same pattern as start1: the float is read and pushed as one Lua number.
			float ret = obj.start2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_start2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// Non-numbers in slot 2 raise an error before the field changes. Numeric strings may
			// be coerced by Lua.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.start2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// time1 is returned as the float currently stored. No unit conversion happens in this
			// wrap.
			float ret = obj.time1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// The value is stored as given after float narrowing. Negative or zero values are not
			// rejected here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_end1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// end1 is pushed unchanged, widened to double.
			float ret = obj.end1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index end1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_end1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// As with the other float setters, precision beyond float is dropped on assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.end1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index end1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_end2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// Reads end2 from the object resolved in slot 1.
			float ret = obj.end2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index end2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_end2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// The assignment goes straight to the field. No range check or clamping is applied
			// here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.end2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index end2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// time2 is exposed with the same float-to-double push as time1.
			float ret = obj.time2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// The double from Lua is narrowed to float before time2 is overwritten.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.time2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// Color is a struct, so ret is a copy. Changing the pushed value in Lua does not alter
			// the fog until it is assigned back through set_color.
			global::UnityEngine.Color ret = obj.color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AnimatedFog obj = (global::Scenario.AnimatedFog)o;
			// ToColor converts slot 2 into a UnityEngine.Color value, which is copied into the
			// field.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}
}

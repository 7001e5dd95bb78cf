/*
 * Lets Lua scripts create a Scenario.PlayAnimationSound, run its Start, and get or set its value
 * string, time integer and IsLoop flag. Register attaches all of these to the class, declared with
 * BaseAction as its base, and must run before Lua code uses them. Each callback reads the instance
 * from stack index 1 and converts any second argument to the C# member's type. Thrown C#
 * exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PlayAnimationSound to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PlayAnimationSoundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PlayAnimationSound), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_PlayAnimationSound);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.RegVar("time", get_time, set_time);
		L.RegVar("IsLoop", get_IsLoop, set_IsLoop);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)ToLua.CheckObject<global::Scenario.PlayAnimationSound>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PlayAnimationSound(IntPtr L)
	{
		try
		{
			// Any argument at all sends New to the error branch; only New() with an empty stack
			// builds an instance, which PushObject hands back as the single result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.PlayAnimationSound obj = new global::Scenario.PlayAnimationSound();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PlayAnimationSound.New");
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
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			string ret = obj.value;
			// The string is pushed as a Lua string, and the return of 1 tells Lua it is the
			// property value.
			LuaDLL.lua_pushstring(L, ret);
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
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			// CheckString raises a Lua error if index 2 cannot be read as a string, and value is
			// not assigned in that case.
			string arg0 = ToLua.CheckString(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			int ret = obj.time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			// The double from Lua is truncated to int, so setting time to 1.5 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			bool ret = obj.IsLoop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The catch passes the receiver read so far, so a nil instance is reported with the
			// nil-index message for IsLoop.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLoop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAnimationSound obj = (global::Scenario.PlayAnimationSound)o;
			// luaL_checkboolean raises a Lua error when index 2 is not a boolean, so IsLoop keeps
			// its previous value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsLoop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoop on a nil value");
		}
	}
}

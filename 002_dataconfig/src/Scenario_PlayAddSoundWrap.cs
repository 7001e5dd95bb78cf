/*
 * Lets Lua scripts create a Scenario.PlayAddSound, invoke its Start, and read or write its
 * soundName, IsRole and time members. Register has to run once on a LuaState before Lua can see
 * any of these names. Each accessor takes the instance from stack index 1 and, for setters, the
 * new value from index 2. It pushes at most one result and reports C# exceptions back to Lua as
 * errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PlayAddSound to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PlayAddSoundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PlayAddSound), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_PlayAddSound);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("soundName", get_soundName, set_soundName);
		L.RegVar("IsRole", get_IsRole, set_IsRole);
		L.RegVar("time", get_time, set_time);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes no arguments beyond the instance, so the stack must hold exactly one
			// value.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)ToLua.CheckObject<global::Scenario.PlayAddSound>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PlayAddSound(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed; a non-zero count means the caller
			// supplied constructor arguments, which this class does not accept.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.PlayAddSound obj = new global::Scenario.PlayAddSound();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PlayAddSound.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soundName(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike the methods, the accessors fetch the receiver with ToObject and rely on the
			// cast below; a wrong object type makes the cast throw, and the catch turns that into
			// a Lua error.
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
			string ret = obj.soundName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soundName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.soundName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
			bool ret = obj.IsRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
			// luaL_checkboolean rejects a non-boolean value at index 2 with a Lua error before
			// IsRole is touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsRole = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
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
			global::Scenario.PlayAddSound obj = (global::Scenario.PlayAddSound)o;
			// time is an int, so the Lua number is truncated toward zero: 2.9 becomes 2 and -2.9
			// becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}
}

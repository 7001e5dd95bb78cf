/*
 * Lets Lua call CommonConfigUtility as a static library. It exposes one function that looks up a
 * config value by key string, plus two string fields that Lua can read and assign as plain
 * variables. Each callback reads its arguments off the Lua stack, calls the C# side and pushes
 * back what it gets.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CommonConfigUtility to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CommonConfigUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CommonConfigUtility");
		L.RegFunction("GetConfigValue", GetConfigValue);
		L.RegVar("ConfigFileName", get_ConfigFileName, set_ConfigFileName);
		L.RegVar("ConfigFilePostfix", get_ConfigFilePostfix, set_ConfigFilePostfix);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigValue(IntPtr L)
	{
		try
		{
			// Exactly one argument, the key, is accepted; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::CommonConfigUtility.GetConfigValue(arg0);
			LuaDLL.lua_pushstring(L, o);
			// One result, the string just pushed, goes back to Lua.
			return 1;
		}
		catch (Exception e)
		{
			// A C# exception becomes a Lua error rather than escaping out of the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConfigFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::CommonConfigUtility.ConfigFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConfigFileName(IntPtr L)
	{
		try
		{
			// The new value is read from stack index 2, not 1; a non-string there raises a Lua
			// error before the field changes.
			string arg0 = ToLua.CheckString(L, 2);
			global::CommonConfigUtility.ConfigFileName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConfigFilePostfix(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::CommonConfigUtility.ConfigFilePostfix);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConfigFilePostfix(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::CommonConfigUtility.ConfigFilePostfix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

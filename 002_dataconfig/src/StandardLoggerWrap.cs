/*
 * Exposes StandardLogger's two static flags, useDevLog and useReleaseLog, to Lua as read-write
 * variables in a static library. Each flag has a getter callback that pushes a Lua boolean and a
 * setter callback that reads one.
 */
using System;
using LuaInterface;


public class StandardLoggerWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar must sit between BeginStaticLibs and EndStaticLibs so it lands in the
		// "StandardLogger" table.
		L.BeginStaticLibs("StandardLogger");
		L.RegVar("useDevLog", get_useDevLog, set_useDevLog);
		L.RegVar("useReleaseLog", get_useReleaseLog, set_useReleaseLog);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_useDevLog(IntPtr L)
	{
		try
		{
		    LuaDLL.lua_pushboolean(L, StandardLogger.useDevLog);
		    // Returning 1 tells Lua that one result, the pushed boolean, is on the stack.
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_useReleaseLog(IntPtr L)
	{
		try
		{
		    LuaDLL.lua_pushboolean(L, StandardLogger.useReleaseLog);
		    return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_useDevLog(IntPtr L)
	{
		try
		{
			// The assigned value is read from stack slot 2, and slot 1 is not used; returning 0
			// means the setter pushes no results.
			StandardLogger.useDevLog = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_useReleaseLog(IntPtr L)
	{
		try
		{
			StandardLogger.useReleaseLog = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

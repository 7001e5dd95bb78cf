/*
 * Registers a Lua table of static functions and fields that forward to LuaInterface.Debugger. Each
 * callback reads its arguments from the Lua stack and picks an overload by argument count and
 * type. Any C# exception becomes a Lua error rather than crossing into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LuaInterface.Debugger to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		// Static library rather than a class: Lua calls these with dot syntax and no instance, so
		// argument 1 is the first real argument.
		L.BeginStaticLibs("Debugger");
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.RegFunction("LogException", LogException);
		// Fields map to paired getter and setter callbacks; reads and writes go straight to the
		// static members.
		L.RegVar("useLog", get_useLog, set_useLog);
		L.RegVar("logger", get_logger, set_logger);
		L.RegVar("threadStack", get_threadStack, set_threadStack);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The string test must come before the object test, which would also accept a string;
			// Debugger.Log("a") takes the string overload, Debugger.Log(5) the object one.
			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				global::LuaInterface.Debugger.Log(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				global::LuaInterface.Debugger.Log(arg0);
				return 0;
			}
			else if (count == 2)
			{
				// Two arguments are a format string plus a table converted to object[]; any other
				// count (0, or 3 and more) falls to the error branch below.
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.CheckObjectArray<object>(L, 2);
				global::LuaInterface.Debugger.Log(arg0, arg1);
				return 0;
			}
			else
			{
				// Raises a Lua error naming the method instead of returning a value count.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.Log");
			}
		}
		catch (Exception e)
		{
			// The int returned to Lua is the number of results pushed; the error path hands
			// control to toluaL_exception instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				global::LuaInterface.Debugger.LogWarning(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				global::LuaInterface.Debugger.LogWarning(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.CheckObjectArray<object>(L, 2);
				global::LuaInterface.Debugger.LogWarning(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogWarning");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				global::LuaInterface.Debugger.LogError(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				global::LuaInterface.Debugger.LogError(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.CheckObjectArray<object>(L, 2);
				global::LuaInterface.Debugger.LogError(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogError");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogException(IntPtr L)
	{
		try
		{
			// Exactly one argument, which must be a System.Exception object; anything else fails
			// the check and becomes a Lua error.
			ToLua.CheckArgsCount(L, 1);
			global::System.Exception arg0 = (global::System.Exception)ToLua.CheckObject<global::System.Exception>(L, 1);
			global::LuaInterface.Debugger.LogException(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useLog(IntPtr L)
	{
		try
		{
			// Getters push one value and return 1 so Lua receives the current field value.
			LuaDLL.lua_pushboolean(L, global::LuaInterface.Debugger.useLog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useLog(IntPtr L)
	{
		try
		{
			// Setters read the new value from stack index 2 and push nothing, returning 0.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::LuaInterface.Debugger.useLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logger(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::LuaInterface.Debugger.logger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logger(IntPtr L)
	{
		try
		{
			// The value must pass the ILogger type check before it replaces the static logger.
			global::LuaInterface.ILogger arg0 = (global::LuaInterface.ILogger)ToLua.CheckObject<global::LuaInterface.ILogger>(L, 2);
			global::LuaInterface.Debugger.logger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_threadStack(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::LuaInterface.Debugger.threadStack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_threadStack(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::LuaInterface.Debugger.threadStack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

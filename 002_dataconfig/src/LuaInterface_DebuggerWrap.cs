using System;
using LuaInterface;

/// <summary>
/// Lua bindings for tolua's Debugger, registered by LuaBinder as the global "Debugger" table: the
/// scripts log through the same sink as the C# side. Each callback returns how many values it
/// pushed.
/// </summary>
public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.RegFunction("Log", new LuaCSFunction(LuaInterface_DebuggerWrap.Log));
		L.RegFunction("LogWarning", new LuaCSFunction(LuaInterface_DebuggerWrap.LogWarning));
		L.RegFunction("LogError", new LuaCSFunction(LuaInterface_DebuggerWrap.LogError));
		L.RegVar("useLog", new LuaCSFunction(LuaInterface_DebuggerWrap.get_useLog), new LuaCSFunction(LuaInterface_DebuggerWrap.set_useLog));
		L.EndStaticLibs();
	}

	/// <summary>One argument logs it as it is; more format the first with the rest.</summary>
	private static string Message(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		string str = ToLua.ToString(L, 1);
		if (count == 1)
		{
			return str;
		}
		object[] args = new object[count - 1];
		for (int i = 2; i <= count; i++)
		{
			args[i - 2] = ToLua.ToVarObject(L, i);
		}
		return string.Format(str, args);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Log(IntPtr L)
	{
		try
		{
			if (LuaDLL.lua_gettop(L) < 1)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.Log");
			}
			Debugger.Log(Message(L));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogWarning(IntPtr L)
	{
		try
		{
			if (LuaDLL.lua_gettop(L) < 1)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogWarning");
			}
			Debugger.LogWarning(Message(L));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogError(IntPtr L)
	{
		try
		{
			if (LuaDLL.lua_gettop(L) < 1)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogError");
			}
			Debugger.LogError(Message(L));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useLog(IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, Debugger.useLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useLog(IntPtr L)
	{
		try
		{
			Debugger.useLog = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/// <summary>
/// Exposes the static LuaReleaseLogger to Lua as a library with Log, LogWarning and LogError. Each
/// callback acts as a small overload dispatcher: it accepts exactly four arguments, requires the
/// first three to be strings, and picks the string or object overload from the type of the fourth.
/// Any other argument count raises a Lua error naming the method. .NET exceptions are turned into
/// Lua errors through toluaL_exception.
/// </summary>
public class LuaReleaseLoggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("LuaReleaseLogger");
		L.RegFunction("Log", new LuaInterface.LuaCSFunction(Log));
		L.RegFunction("LogWarning", new LuaInterface.LuaCSFunction(LogWarning));
		L.RegFunction("LogError", new LuaInterface.LuaCSFunction(LogError));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Log(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, and overload selection relies on it
			// instead of a fixed count check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The string test comes first because any Lua value would pass the object test, so
			// swapping the branches would send string messages to the object overload.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string>(L, 4))
			{
				// The first three arguments are checked only after the branch is chosen, so a
				// non-string there raises CheckString's error rather than the invalid-arguments
				// message.
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				LuaReleaseLogger.Log(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<object>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				// ToVarObject converts whatever Lua value was passed (number, table, userdata and
				// so on) into a .NET object for the object overload.
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				LuaReleaseLogger.Log(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached for any count other than four, for example a three-argument call.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaReleaseLogger.Log");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogWarning(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Same dispatch as Log: a string fourth argument first, then any other value.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				LuaReleaseLogger.LogWarning(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<object>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				LuaReleaseLogger.LogWarning(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaReleaseLogger.LogWarning");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogError(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The dispatch matches Log and LogWarning exactly, and only the target method and the
			// error text differ.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes<string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				LuaReleaseLogger.LogError(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<object>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				LuaReleaseLogger.LogError(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaReleaseLogger.LogError");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

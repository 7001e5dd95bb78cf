/// <summary>
/// Registers a LuaDevLogger static library in a Lua state with three functions, Log, LogWarning and
/// LogError, each backed by one of the native callbacks below. Each callback picks an argument
/// shape by the argument count and the types found from slot 4 onward, then reads the arguments in
/// that shape and returns no values to Lua. A call that matches no shape raises a Lua error naming
/// the function, and any .NET exception is turned into a Lua error.
/// </summary>
public class LuaDevLoggerWrap
{
	/// <summary>
	/// The RegFunction calls sit between BeginStaticLibs and EndStaticLibs so that they land in the
	/// LuaDevLogger table. Register must run before any script calls LuaDevLogger.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("LuaDevLogger");
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Log(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Slots 1 to 3 are not part of this test; every branch reads them with CheckString,
			// which raises an error on a non-string. The string test on slot 4 comes before the
			// broader object test so that a string takes this branch.
			if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<object, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<string, string, bool>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				string arg4 = LuaInterface.ToLua.ToString(L, 5);
				// lua_toboolean follows Lua truthiness, so only nil and false give false.
				bool o = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				return 0;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes<object, string, bool>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				string arg4 = LuaInterface.ToLua.ToString(L, 5);
				bool o = LuaInterface.LuaDLL.lua_toboolean(L, 6);
				return 0;
			}
			else
			{
				// Any other count, such as 4 or 7, or slot types that match no test, end here with
				// an error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaDevLogger.Log");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LogWarning(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// LogWarning has no six-argument form, so adding a trailing boolean makes the count 6
			// and sends the call to the error branch.
			if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<object, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaDevLogger.LogWarning");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LogError(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// LogError accepts the same two five-argument shapes as LogWarning and nothing else.
			if (count == 5 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				string arg3 = LuaInterface.ToLua.ToString(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes<object, string>(L, 4))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				object arg3 = LuaInterface.ToLua.ToVarObject(L, 4);
				string o = LuaInterface.ToLua.ToString(L, 5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaDevLogger.LogError");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

/// <summary>
/// Binds Assets.ObdeZo.CLogTest to Lua. Every wrapper below keeps the same contract: its return
/// value is the number of results left on the Lua stack, and any C# exception is turned into a Lua
/// error.
/// </summary>
public class Assets_ObdeZo_CLogTestWrap
{
	/// <summary>
	/// Register must run against a LuaState before any Lua code can reach CLogTest. It gives every
	/// wrapper a Lua-visible name, and most names match a static method of the same name here. The
	/// two exceptions are New, which maps to _CreateAssets_ObdeZo_CLogTest, and __tostring, which
	/// maps to the shared ToLua.op_ToString.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for CLogTest with object as its base type. Every RegFunction call
		// below attaches to this table until EndClass closes it, so any new binding for this class
		// belongs between these two calls.
		L.BeginClass(typeof(global::Assets.ObdeZo.CLogTest), typeof(object), null);
		// GetInstance is exposed as a plain function, and its wrapper demands zero arguments. Lua
		// must therefore call it with a dot, as CLogTest.GetInstance(). Colon syntax would pass
		// the class table as one argument and fail the count check.
		L.RegFunction("GetInstance", new LuaInterface.LuaCSFunction(GetInstance));
		L.RegFunction("CReleaseLoggerLogStr", new LuaInterface.LuaCSFunction(CReleaseLoggerLogStr));
		L.RegFunction("CReleaseLoggerLogObj", new LuaInterface.LuaCSFunction(CReleaseLoggerLogObj));
		L.RegFunction("CReleaseLoggerLogStrAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerLogStrAndUnityObj));
		L.RegFunction("CReleaseLoggerLogObjAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerLogObjAndUnityObj));
		L.RegFunction("CReleaseLoggerLogParams", new LuaInterface.LuaCSFunction(CReleaseLoggerLogParams));
		L.RegFunction("CReleaseLoggerWarningStr", new LuaInterface.LuaCSFunction(CReleaseLoggerWarningStr));
		L.RegFunction("CReleaseLoggerWarningObj", new LuaInterface.LuaCSFunction(CReleaseLoggerWarningObj));
		L.RegFunction("CReleaseLoggerWarningStrAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerWarningStrAndUnityObj));
		L.RegFunction("CReleaseLoggerWarningObjAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerWarningObjAndUnityObj));
		L.RegFunction("CReleaseLoggerWarningParams", new LuaInterface.LuaCSFunction(CReleaseLoggerWarningParams));
		L.RegFunction("CReleaseLoggerErrorStr", new LuaInterface.LuaCSFunction(CReleaseLoggerErrorStr));
		L.RegFunction("CReleaseLoggerErrorObj", new LuaInterface.LuaCSFunction(CReleaseLoggerErrorObj));
		L.RegFunction("CReleaseLoggerErrorStrAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerErrorStrAndUnityObj));
		L.RegFunction("CReleaseLoggerErrorObjAndUnityObj", new LuaInterface.LuaCSFunction(CReleaseLoggerErrorObjAndUnityObj));
		L.RegFunction("CReleaseLoggerErrorParams", new LuaInterface.LuaCSFunction(CReleaseLoggerErrorParams));
		L.RegFunction("CDevLoggerLogStr", new LuaInterface.LuaCSFunction(CDevLoggerLogStr));
		L.RegFunction("CDebugLog", new LuaInterface.LuaCSFunction(CDebugLog));
		L.RegFunction("CDebugWarning", new LuaInterface.LuaCSFunction(CDebugWarning));
		L.RegFunction("CDebugError", new LuaInterface.LuaCSFunction(CDebugError));
		L.RegFunction("CDebuggerLog", new LuaInterface.LuaCSFunction(CDebuggerLog));
		L.RegFunction("CDebuggerLogWarning", new LuaInterface.LuaCSFunction(CDebuggerLogWarning));
		L.RegFunction("CDebuggerLogError", new LuaInterface.LuaCSFunction(CDebuggerLogError));
		// Lua builds instances through the name New, not through the C# constructor name. The
		// mapped wrapper accepts only a call with no arguments at all.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAssets_ObdeZo_CLogTest));
		// __tostring is the metamethod Lua's tostring() and print() use, so turning an instance
		// into text from Lua goes through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to the native Lua runtime as a callback on
	/// ahead-of-time compiled Mono targets. Every wrapper here carries it and keeps the
	/// LuaCSFunction signature of one IntPtr in and an int out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAssets_ObdeZo_CLogTest(System.IntPtr L)
	{
		try
		{
			// On entry, lua_gettop gives the number of arguments the Lua caller passed, because
			// they are the only values on the stack. For example, New() gives 0 and New(5) gives
			// 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form builds an object. The new instance is pushed onto the
			// stack, and the 1 returned tells Lua that one result is waiting.
			if (count == 0)
			{
				global::Assets.ObdeZo.CLogTest obj = new global::Assets.ObdeZo.CLogTest();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any count above zero lands here and raises a Lua error with this message, and no
				// object is constructed. That includes the class table passed by a colon call such
				// as CLogTest:New().
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Assets.ObdeZo.CLogTest.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetInstance(System.IntPtr L)
	{
		try
		{
			// Exactly zero arguments are required, so any extra value on the stack raises a Lua
			// error before GetInstance runs.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Whatever GetInstance returns is pushed as is. Lua sees the same object across calls
			// only if the C# side keeps returning the same one.
			global::Assets.ObdeZo.CLogTest o = global::Assets.ObdeZo.CLogTest.GetInstance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerLogStr(System.IntPtr L)
	{
		try
		{
			// Exactly two values are expected: the instance at index 1 and one number at index 2.
			// Colon syntax supplies the instance, as in obj:CReleaseLoggerLogStr(n). A dot call
			// that leaves out the instance has one value and fails this count.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when index 1 is not a CLogTest, so a nil or wrongly
			// typed receiver never reaches the method call below.
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			// luaL_checknumber raises a Lua error for a value that is not a number or numeric
			// string, and otherwise returns a double. The cast to int drops the fraction toward
			// zero, so 3.7 becomes 3 and -1.5 becomes -1, while a string such as "4" is accepted
			// as 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerLogStr(arg0);
			// Returning 0 means the Lua call evaluates to nothing. Any effect of
			// CReleaseLoggerLogStr happens inside CLogTest and is not reported back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerLogObj(System.IntPtr L)
	{
		try
		{
			// This wrapper follows the same shape as CReleaseLoggerLogStr: a two-value count
			// check, a typed receiver, one number truncated to int, and no results. Every
			// CReleaseLogger, CDevLogger, CDebug and CDebugger wrapper below follows this shape
			// too; only the CLogTest method receiving the integer changes.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerLogObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerLogStrAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerLogStrAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerLogObjAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerLogObjAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerLogParams(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerLogParams(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerWarningStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Warning group differs from the Log group only in the target method. A
			// non-integer such as 2.5 still arrives as 2.
			obj.CReleaseLoggerWarningStr(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerWarningObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerWarningObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerWarningStrAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerWarningStrAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerWarningObjAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerWarningObjAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerWarningParams(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerWarningParams(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerErrorStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Error group keeps the same checks. A wrong receiver or a missing number raises a
			// Lua error before the method is reached, so no partial call happens.
			obj.CReleaseLoggerErrorStr(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerErrorObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerErrorObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerErrorStrAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerErrorStrAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerErrorObjAndUnityObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerErrorObjAndUnityObj(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CReleaseLoggerErrorParams(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CReleaseLoggerErrorParams(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDevLoggerLogStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CDevLoggerLogStr is the only CDevLogger entry bound on this class, and it takes the
			// same single integer.
			obj.CDevLoggerLogStr(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebugLog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CDebugLog, CDebugWarning and CDebugError forward the truncated integer in the same
			// way as the CReleaseLogger wrappers.
			obj.CDebugLog(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebugWarning(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CDebugWarning(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebugError(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CDebugError(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebuggerLog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			// Here the number is named logLevel, but it goes through the same luaL_checknumber and
			// int truncation as arg0 elsewhere. This wrapper applies no range check of its own
			// before passing it on.
			int logLevel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CDebuggerLog(logLevel);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebuggerLogWarning(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			int logLevel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CDebuggerLogWarning(logLevel);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CDebuggerLogError(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Assets.ObdeZo.CLogTest obj = (global::Assets.ObdeZo.CLogTest)LuaInterface.ToLua.CheckObject<global::Assets.ObdeZo.CLogTest>(L, 1);
			// The LogError variant reads index 2 in the same way, so obj:CDebuggerLogError(1.9)
			// passes 1.
			int logLevel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CDebuggerLogError(logLevel);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

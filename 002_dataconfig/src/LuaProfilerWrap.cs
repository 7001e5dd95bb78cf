/// <summary>
/// Exposes the static LuaProfiler class to Lua as a global library of the same name, so scripts can
/// open and close profiler samples, read memory figures and read or replace a shared string list.
/// Register must run on a LuaState before any script uses the library, and it maps each Lua name to
/// one static callback below. Every callback reads its arguments from the Lua stack, forwards them
/// to LuaProfiler, pushes any result and returns how many values it pushed. A .NET exception thrown
/// inside a callback is caught and passed to toluaL_exception, which reports it to the script as a
/// Lua error.
/// </summary>
public class LuaProfilerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginStaticLibs and EndStaticLibs goes into the
		// LuaProfiler table, so the two calls must stay paired around the registrations.
		L.BeginStaticLibs("LuaProfiler");
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("GetID", new LuaInterface.LuaCSFunction(GetID));
		L.RegFunction("BeginSample", new LuaInterface.LuaCSFunction(BeginSample));
		L.RegFunction("EndSample", new LuaInterface.LuaCSFunction(EndSample));
		L.RegFunction("GetMonoHeapSizeLong", new LuaInterface.LuaCSFunction(GetMonoHeapSizeLong));
		L.RegFunction("GetMonoUsedSizeLong", new LuaInterface.LuaCSFunction(GetMonoUsedSizeLong));
		L.RegFunction("BeginThreadProfiling", new LuaInterface.LuaCSFunction(BeginThreadProfiling));
		L.RegFunction("EndThreadProfiling", new LuaInterface.LuaCSFunction(EndThreadProfiling));
		L.RegFunction("GetAllocatedMemoryForGraphicsDriver", new LuaInterface.LuaCSFunction(GetAllocatedMemoryForGraphicsDriver));
		L.RegFunction("GetRuntimeMemorySizeLong", new LuaInterface.LuaCSFunction(GetRuntimeMemorySizeLong));
		L.RegFunction("GetTempAllocatorSize", new LuaInterface.LuaCSFunction(GetTempAllocatorSize));
		L.RegFunction("GetTotalAllocatedMemoryLong", new LuaInterface.LuaCSFunction(GetTotalAllocatedMemoryLong));
		L.RegFunction("GetTotalUnusedReservedMemoryLong", new LuaInterface.LuaCSFunction(GetTotalUnusedReservedMemoryLong));
		L.RegFunction("SetTempAllocatorRequestedSize", new LuaInterface.LuaCSFunction(SetTempAllocatorRequestedSize));
		// list is registered as a variable, not a function: reading LuaProfiler.list calls
		// get_list and assigning to it calls set_list.
		L.RegVar("list", new LuaInterface.LuaCSFunction(get_list), new LuaInterface.LuaCSFunction(set_list));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled platforms need in order to build a callable entry point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			// A call with any argument raises a Lua error before LuaProfiler is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaProfiler.Clear();
			// Returning 0 tells Lua the function produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Every callback below ends with this same catch, so a failure inside LuaProfiler
			// reaches the calling script as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Exactly one argument is accepted, and it must be a string or CheckString raises a
			// Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			int o = LuaProfiler.GetID(arg0);
			// The int from LuaProfiler goes back as a Lua integer, which is the single result.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BeginSample(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double and the cast drops any fraction, so an argument of
			// 3.9 becomes sample id 3.
			int id = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			LuaProfiler.BeginSample(id);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EndSample(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// EndSample takes no id, and this wrapper does nothing to match it with an earlier
			// BeginSample.
			LuaProfiler.EndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMonoHeapSizeLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaProfiler.GetMonoHeapSizeLong();
			// tolua_pushint64 keeps all 64 bits of the value, which a plain Lua number (a double)
			// would lose above 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMonoUsedSizeLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaProfiler.GetMonoUsedSizeLong();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BeginThreadProfiling(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both names are required strings, group first and thread second, and a call with one
			// or three arguments fails at the count check.
			string threadGroupName = LuaInterface.ToLua.CheckString(L, 1);
			string threadName = LuaInterface.ToLua.CheckString(L, 2);
			LuaProfiler.BeginThreadProfiling(threadGroupName, threadName);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EndThreadProfiling(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaProfiler.EndThreadProfiling();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAllocatedMemoryForGraphicsDriver(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaProfiler.GetAllocatedMemoryForGraphicsDriver();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRuntimeMemorySizeLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a UnityEngine.Object or a
			// subclass; the cast only restates the static type.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 1);
			long o = LuaProfiler.GetRuntimeMemorySizeLong(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTempAllocatorSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			uint o = LuaProfiler.GetTempAllocatorSize();
			// A uint always fits exactly in a double, so unlike the long getters this one pushes a
			// plain Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTotalAllocatedMemoryLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaProfiler.GetTotalAllocatedMemoryLong();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTotalUnusedReservedMemoryLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaProfiler.GetTotalUnusedReservedMemoryLong();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTempAllocatorRequestedSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua number is truncated to an unsigned size before the call, and the bool result
			// is pushed back as a Lua boolean.
			uint size = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = LuaProfiler.SetTempAllocatorRequestedSize(size);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_list(System.IntPtr L)
	{
		try
		{
			// Pushes the list object that LuaProfiler currently holds.
			LuaInterface.ToLua.PushSealed(L, LuaProfiler.list);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_list(System.IntPtr L)
	{
		try
		{
			// The new value is read from stack slot 2 and must be a List<string>; any other type
			// raises a Lua error before the assignment, leaving LuaProfiler.list unchanged.
			LuaProfiler.list = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes System.Diagnostics.Stopwatch to Lua. Register builds the class table. Each static
 * callback below is a Lua C function: it reads its arguments off the Lua stack, calls the matching
 * Stopwatch member and pushes any result, and its return value is the number of results pushed.
 * Instance members expect the stopwatch as argument 1, as a Lua colon call supplies it. StartNew,
 * GetElapsedTime, GetTimestamp, New, Frequency and IsHighResolution read no self. Each callback
 * catches C# exceptions and passes them to toluaL_exception so they surface in Lua as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Diagnostics.Stopwatch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class System_Diagnostics_StopwatchWrap
{
	/// <summary>
	/// BeginClass gives the table object as its base, and EndClass closes it, so every registration
	/// has to sit between the two. The strings are the names Lua code uses. Passing null as the
	/// setter makes all six variables read-only from Lua. __tostring routes Lua's tostring()
	/// through the shared ToLua.op_ToString helper, separate from the ToString method registered
	/// above.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::System.Diagnostics.Stopwatch), typeof(object), null);
		L.RegFunction("Start", Start);
		L.RegFunction("StartNew", StartNew);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Restart", Restart);
		L.RegFunction("ToString", ToString);
		L.RegFunction("GetElapsedTime", GetElapsedTime);
		L.RegFunction("GetTimestamp", GetTimestamp);
		L.RegFunction("New", _CreateSystem_Diagnostics_Stopwatch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Frequency", get_Frequency, null);
		L.RegVar("IsHighResolution", get_IsHighResolution, null);
		L.RegVar("IsRunning", get_IsRunning, null);
		L.RegVar("Elapsed", get_Elapsed, null);
		L.RegVar("ElapsedMilliseconds", get_ElapsedMilliseconds, null);
		L.RegVar("ElapsedTicks", get_ElapsedTicks, null);
		L.EndClass();
	}

	/// <summary>
	/// The Lua call sw:Start() puts the stopwatch at index 1, so exactly one argument is required.
	/// CheckObject rejects a value that is not a Stopwatch before Start runs. The callback returns
	/// 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)ToLua.CheckObject<global::System.Diagnostics.Stopwatch>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			// Catching here keeps any C# exception, including one from the argument checks, from
			// unwinding into the native Lua caller; toluaL_exception reports it to Lua instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is static, so it must be called with a dot as Stopwatch.StartNew(). A colon call would
	/// pass the class table as an argument and fail the zero-count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartNew(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::System.Diagnostics.Stopwatch o = global::System.Diagnostics.Stopwatch.StartNew();
			// The new, already running stopwatch becomes the single result, so Lua can call Stop
			// or read Elapsed on it right away.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The shape matches Start: self only, nothing returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)ToLua.CheckObject<global::System.Diagnostics.Stopwatch>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reset takes self only and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)ToLua.CheckObject<global::System.Diagnostics.Stopwatch>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Restart takes self only and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Restart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)ToLua.CheckObject<global::System.Diagnostics.Stopwatch>(L, 1);
			obj.Restart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The stopwatch's ToString result is pushed as a Lua string. This is the explicitly registered
	/// method, as distinct from the __tostring metamethod.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)ToLua.CheckObject<global::System.Diagnostics.Stopwatch>(L, 1);
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument count chooses the overload. With one timestamp, the call measures from that
	/// timestamp to now. With two, it measures between them. For example, with a Frequency of
	/// 1,000,000, timestamps 5,000,000 and 7,500,000 give 2.5 seconds. Any other count raises the
	/// "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetElapsedTime(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Timestamps are read as 64-bit integers, so values from GetTimestamp come back
				// intact even beyond the 2^53 limit where a double would lose precision.
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				global::System.TimeSpan o = global::System.Diagnostics.Stopwatch.GetElapsedTime(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				long arg1 = LuaDLL.tolua_checkint64(L, 2);
				global::System.TimeSpan o = global::System.Diagnostics.Stopwatch.GetElapsedTime(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				// luaL_throw reports the bad call with a message naming the method. No overload is
				// attempted.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Diagnostics.Stopwatch.GetElapsedTime");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This static call takes no arguments. The raw tick count is pushed as an int64 rather than as
	/// a Lua number, so it can be passed back to GetElapsedTime without rounding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTimestamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long o = global::System.Diagnostics.Stopwatch.GetTimestamp();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The constructor takes no arguments, so any count other than zero raises the ctor error. The
	/// pushed stopwatch is not started, unlike the one from StartNew.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Diagnostics_Stopwatch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::System.Diagnostics.Stopwatch obj = new global::System.Diagnostics.Stopwatch();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Diagnostics.Stopwatch.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static getter, so it reads nothing from the stack. Frequency, the number of ticks
	/// per second, is pushed as an int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Frequency(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, global::System.Diagnostics.Stopwatch.Frequency);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This static getter pushes the platform's IsHighResolution flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHighResolution(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::System.Diagnostics.Stopwatch.IsHighResolution);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToObject performs no type check. A nil self becomes null, and reading IsRunning then throws.
	/// The catch passes o and the message so that the Lua error can name the property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRunning(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)o;
			bool ret = obj.IsRunning;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRunning on a nil value");
		}
	}

	/// <summary>
	/// The TimeSpan is pushed with PushValue as a value type, not as a reference to a field of the
	/// stopwatch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Elapsed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)o;
			global::System.TimeSpan ret = obj.Elapsed;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Elapsed on a nil value");
		}
	}

	/// <summary>
	/// This follows the same pattern as IsRunning. Whole milliseconds are pushed as an int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ElapsedMilliseconds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)o;
			long ret = obj.ElapsedMilliseconds;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ElapsedMilliseconds on a nil value");
		}
	}

	/// <summary>
	/// ElapsedTicks counts ticks at the stopwatch's Frequency, not TimeSpan ticks. Divide by
	/// Frequency to get seconds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ElapsedTicks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Diagnostics.Stopwatch obj = (global::System.Diagnostics.Stopwatch)o;
			long ret = obj.ElapsedTicks;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ElapsedTicks on a nil value");
		}
	}
}

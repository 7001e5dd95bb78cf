/*
 * Binds QualitySettingMgr into a Lua state: Register names its static methods and four static int
 * fields, each pointing at one callback below. Every call here is static, so arguments start at
 * stack slot 1 and Lua calls them with a dot, as in QualitySettingMgr.SetAUP(1, 2). A colon call
 * would add the class table as an extra argument and change the count. Methods with several
 * overloads pick one by argument count and raise a Lua error for any other count. Exceptions from
 * QualitySettingMgr are caught and raised as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QualitySettingMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class QualitySettingMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::QualitySettingMgr), typeof(object), null);
		L.RegFunction("GetHardwareDefaultQuality", GetHardwareDefaultQuality);
		L.RegFunction("GetDeviceInfo", GetDeviceInfo);
		L.RegFunction("GetQualitySetInfo", GetQualitySetInfo);
		L.RegFunction("GetCurQualitySetInfo", GetCurQualitySetInfo);
		L.RegFunction("GetSelfHitEffectMaxNum", GetSelfHitEffectMaxNum);
		L.RegFunction("GetOtherHitEffectMaxNum", GetOtherHitEffectMaxNum);
		L.RegFunction("CheckRadialBlur", CheckRadialBlur);
		L.RegFunction("CheckDissolve", CheckDissolve);
		L.RegFunction("CheckWaterWave", CheckWaterWave);
		L.RegFunction("RefreshResolution", RefreshResolution);
		L.RegFunction("SetResolution", SetResolution);
		L.RegFunction("SetLoadingAUP", SetLoadingAUP);
		L.RegFunction("SetNormalAUP", SetNormalAUP);
		L.RegFunction("SetAUP", SetAUP);
		L.RegFunction("Use3DHUD", Use3DHUD);
		L.RegFunction("GetDownloadSleepTime", GetDownloadSleepTime);
		L.RegFunction("New", _CreateQualitySettingMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so Lua reads and assigns these static fields as
		// plain properties, with both directions converted through int.
		L.RegVar("loadingTimeSlice", get_loadingTimeSlice, set_loadingTimeSlice);
		L.RegVar("normalTimeSlice", get_normalTimeSlice, set_normalTimeSlice);
		L.RegVar("bufferSize", get_bufferSize, set_bufferSize);
		L.RegVar("loadingPriority", get_loadingPriority, set_loadingPriority);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHardwareDefaultQuality(IntPtr L)
	{
		try
		{
			// A count of 0: any argument, including the table a colon call adds, raises a Lua
			// error before the quality is read.
			ToLua.CheckArgsCount(L, 0);
			int o = global::QualitySettingMgr.GetHardwareDefaultQuality();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::dataconfig.DeviceGrade o = global::QualitySettingMgr.GetDeviceInfo();
			// The device grade goes back through ToLua.PushValue, unlike the constructor below,
			// which pushes its result with PushObject.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetQualitySetInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The quality index comes from slot 1, truncated to int, so 2.7 asks for setting 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::dataconfig.QualitySetting o = global::QualitySettingMgr.GetQualitySetInfo(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurQualitySetInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::dataconfig.QualitySetting o = global::QualitySettingMgr.GetCurQualitySetInfo();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSelfHitEffectMaxNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The uint limit is pushed as a Lua integer. GetOtherHitEffectMaxNum below does the
			// same.
			uint o = global::QualitySettingMgr.GetSelfHitEffectMaxNum();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOtherHitEffectMaxNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			uint o = global::QualitySettingMgr.GetOtherHitEffectMaxNum();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRadialBlur(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Each of the three Check calls pushes its result as a Lua boolean and takes no
			// arguments.
			bool o = global::QualitySettingMgr.CheckRadialBlur();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDissolve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = global::QualitySettingMgr.CheckDissolve();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckWaterWave(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = global::QualitySettingMgr.CheckWaterWave();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshResolution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// RefreshResolution returns nothing, so the callback pushes nothing and reports 0
			// results.
			global::QualitySettingMgr.RefreshResolution();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetResolution(IntPtr L)
	{
		try
		{
			// The int is required, and the two booleans are optional in order. A value for the
			// third parameter cannot be given without also giving the second, because 2 slots
			// always mean (int, bool).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				global::QualitySettingMgr.SetResolution(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				global::QualitySettingMgr.SetResolution(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				global::QualitySettingMgr.SetResolution(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QualitySettingMgr.SetResolution");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLoadingAUP(IntPtr L)
	{
		try
		{
			// SetLoadingAUP and SetNormalAUP take no arguments and leave nothing for Lua.
			ToLua.CheckArgsCount(L, 0);
			global::QualitySettingMgr.SetLoadingAUP();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNormalAUP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::QualitySettingMgr.SetNormalAUP();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAUP(IntPtr L)
	{
		try
		{
			// Five overloads, chosen by a count from 0 to 4: up to three ints, then a boolean in
			// slot 4. For example, SetAUP(10, 20) calls the (int, int) overload with 10 and 20,
			// and five arguments reach the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::QualitySettingMgr.SetAUP();
				return 0;
			}
			else if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				global::QualitySettingMgr.SetAUP(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::QualitySettingMgr.SetAUP(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::QualitySettingMgr.SetAUP(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 must be a Lua boolean; a number there raises a Lua error even though the
				// slots before it take numbers.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				global::QualitySettingMgr.SetAUP(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QualitySettingMgr.SetAUP");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Use3DHUD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 holds the flag itself, because there is no object slot in a static call.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			global::QualitySettingMgr.Use3DHUD(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDownloadSleepTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The sleep time is a uint and is pushed as a Lua integer.
			uint o = global::QualitySettingMgr.GetDownloadSleepTime();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQualitySettingMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Every method and field registered above is static, so calls made through this
				// instance act the same as calls on the class.
				global::QualitySettingMgr obj = new global::QualitySettingMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QualitySettingMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadingTimeSlice(IntPtr L)
	{
		try
		{
			// The static field is read at call time, so Lua sees whatever value C# code or the
			// setter below stored last.
			LuaDLL.lua_pushinteger(L, global::QualitySettingMgr.loadingTimeSlice);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadingTimeSlice(IntPtr L)
	{
		try
		{
			// Slot 1 is the table the assignment went through, so the new value is read from slot
			// 2 and truncated: 3.9 is stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::QualitySettingMgr.loadingTimeSlice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalTimeSlice(IntPtr L)
	{
		try
		{
			// Same live read as loadingTimeSlice, for the normal time slice.
			LuaDLL.lua_pushinteger(L, global::QualitySettingMgr.normalTimeSlice);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalTimeSlice(IntPtr L)
	{
		try
		{
			// The value comes from slot 2 and is truncated to int before it is stored; negative
			// numbers pass through unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::QualitySettingMgr.normalTimeSlice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bufferSize(IntPtr L)
	{
		try
		{
			// Pushes the current static buffer size as a Lua integer.
			LuaDLL.lua_pushinteger(L, global::QualitySettingMgr.bufferSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bufferSize(IntPtr L)
	{
		try
		{
			// Any number assigned from Lua is truncated and stored as the new buffer size, with no
			// conversion beyond int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::QualitySettingMgr.bufferSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadingPriority(IntPtr L)
	{
		try
		{
			// Pushes the current static loading priority as a Lua integer.
			LuaDLL.lua_pushinteger(L, global::QualitySettingMgr.loadingPriority);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadingPriority(IntPtr L)
	{
		try
		{
			// The value from slot 2 is truncated toward zero, so -1.5 is stored as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::QualitySettingMgr.loadingPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

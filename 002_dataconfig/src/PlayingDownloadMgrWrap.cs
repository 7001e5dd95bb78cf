/*
 * Binds the PlayingDownloadMgr MonoBehaviour into Lua. The instance methods query download and
 * unzip counts and progress, and start, pause or recover that work. The static methods control the
 * LZ4 helper pause state and the unzip speed. The manager also exposes static and instance
 * properties. Instance callbacks expect the manager at slot 1, so Lua calls them with a colon.
 * Static ones take no receiver and are called with a dot. Ints are pushed as Lua integers, the
 * unzip progress as a Lua number, and strings and the package length list as their own types.
 * Every callback turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes PlayingDownloadMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PlayingDownloadMgrWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base, so names not listed here resolve through that
		// binding.
		L.BeginClass(typeof(global::PlayingDownloadMgr), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetAlreadyDownloadSize", GetAlreadyDownloadSize);
		L.RegFunction("GetAlreadyDownloadCount", GetAlreadyDownloadCount);
		L.RegFunction("GetAlreadyUnZipCount", GetAlreadyUnZipCount);
		L.RegFunction("GetNeedDwonloadFileCount", GetNeedDwonloadFileCount);
		L.RegFunction("SetNeedDwonloadFileCount", SetNeedDwonloadFileCount);
		L.RegFunction("GetCurDownloadIndex", GetCurDownloadIndex);
		L.RegFunction("GetUnZipProgressVaule", GetUnZipProgressVaule);
		L.RegFunction("TryToWork", TryToWork);
		L.RegFunction("StartWork", StartWork);
		L.RegFunction("GetWebSubPackageInfo", GetWebSubPackageInfo);
		L.RegFunction("StartDownload", StartDownload);
		L.RegFunction("PauseDownload", PauseDownload);
		L.RegFunction("IsDownloadPause", IsDownloadPause);
		L.RegFunction("StartUnZip", StartUnZip);
		L.RegFunction("PauseUnZip", PauseUnZip);
		L.RegFunction("LZ4HelperPause", LZ4HelperPause);
		L.RegFunction("LZ4HelperNotPause", LZ4HelperNotPause);
		L.RegFunction("RecoveryProcedure", RecoveryProcedure);
		L.RegFunction("GetPackageLengthList", GetPackageLengthList);
		L.RegFunction("LuaGetReady", LuaGetReady);
		L.RegFunction("GetResPakage", GetResPakage);
		L.RegFunction("SetUnZipSpeed", SetUnZipSpeed);
		L.RegFunction("ForceDestroy", ForceDestroy);
		L.RegFunction("ForceClose", ForceClose);
		L.RegFunction("GetForceClose", GetForceClose);
		L.RegFunction("IsRideDLComplete", IsRideDLComplete);
		// __eq makes Lua == between two managers use UnityEngine.Object equality, as in
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance and md5FileHadDownload are registered with both getter and setter, so Lua can
		// read and assign them.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("md5FileHadDownload", get_md5FileHadDownload, set_md5FileHadDownload);
		// A null setter makes these two strings read-only from Lua. Assigning to them from Lua has
		// no setter to call.
		L.RegVar("strPDFirstPackageUnziped", get_strPDFirstPackageUnziped, null);
		L.RegVar("strPDFirstPackagePatchFlag", get_strPDFirstPackagePatchFlag, null);
		// These three are also read-only, and their getters read from a manager instance at slot 1
		// rather than from the class.
		L.RegVar("IsWorking", get_IsWorking, null);
		L.RegVar("IsDownloadFinish", get_IsDownloadFinish, null);
		L.RegVar("IsUnzipFinish", get_IsUnzipFinish, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlreadyDownloadSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The receiver is type-checked with the non-generic CheckObject and a Type argument. A
			// wrong or missing object raises a Lua error.
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			int o = obj.GetAlreadyDownloadSize();
			// The int result is pushed as a Lua integer, and the return of 1 tells Lua one value
			// was produced.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlreadyDownloadCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			int o = obj.GetAlreadyDownloadCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlreadyUnZipCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			int o = obj.GetAlreadyUnZipCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNeedDwonloadFileCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			int o = obj.GetNeedDwonloadFileCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNeedDwonloadFileCount(IntPtr L)
	{
		try
		{
			// Two values are required: the receiver and the new count.
			ToLua.CheckArgsCount(L, 2);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// The Lua number is truncated toward zero by the cast. For example, 12.9 becomes 12
			// and -3.5 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetNeedDwonloadFileCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurDownloadIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			int o = obj.GetCurDownloadIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnZipProgressVaule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// The float result is pushed as a Lua number, which widens it to double.
			float o = obj.GetUnZipProgressVaule();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryToWork(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// TryToWork's boolean is the only value returned to Lua.
			bool o = obj.TryToWork();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartWork(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// StartWork returns nothing, so the callback returns 0.
			obj.StartWork();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWebSubPackageInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			string o = obj.GetWebSubPackageInfo();
			// The string result is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.StartDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.PauseDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDownloadPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// The boolean pause state is pushed as the single result.
			bool o = obj.IsDownloadPause();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartUnZip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.StartUnZip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseUnZip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.PauseUnZip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LZ4HelperPause(IntPtr L)
	{
		try
		{
			// This is a static method, so CheckArgsCount(L, 0) requires
			// PlayingDownloadMgr.LZ4HelperPause() with a dot and no arguments. A colon call passes
			// a receiver and fails here.
			ToLua.CheckArgsCount(L, 0);
			global::PlayingDownloadMgr.LZ4HelperPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LZ4HelperNotPause(IntPtr L)
	{
		try
		{
			// The same static rule as LZ4HelperPause applies: call it with a dot and no arguments.
			ToLua.CheckArgsCount(L, 0);
			global::PlayingDownloadMgr.LZ4HelperNotPause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoveryProcedure(IntPtr L)
	{
		try
		{
			// The receiver plus one string makes two values. The call is mgr:RecoveryProcedure(s).
			ToLua.CheckArgsCount(L, 2);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.RecoveryProcedure(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPackageLengthList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// The list returned by GetPackageLengthList is handed to Lua with PushSealed, as an
			// object of a sealed type.
			global::System.Collections.Generic.List<int> o = obj.GetPackageLengthList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaGetReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.LuaGetReady();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResPakage(IntPtr L)
	{
		try
		{
			// Three values are expected: the receiver, a string and a number.
			ToLua.CheckArgsCount(L, 3);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			string arg0 = ToLua.CheckString(L, 2);
			// The second argument is truncated toward zero from the Lua number, so 2.0 and 2.9
			// both arrive as 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.GetResPakage(arg0, arg1);
			// The int result is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUnZipSpeed(IntPtr L)
	{
		try
		{
			// This is static, so its one argument is read from slot 1 because there is no
			// receiver. For example, PlayingDownloadMgr.SetUnZipSpeed(3) passes 3.
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::PlayingDownloadMgr.SetUnZipSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceDestroy(IntPtr L)
	{
		try
		{
			// ForceDestroy and ForceClose both take only the receiver and push nothing back.
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.ForceDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			obj.ForceClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetForceClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			// GetForceClose's boolean is returned as the single Lua value.
			bool o = obj.GetForceClose();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsRideDLComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 1, typeof(global::PlayingDownloadMgr));
			bool o = obj.IsRideDLComplete();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == treats a destroyed manager as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The static Instance is read and pushed with ToLua.Push. No receiver is read from the
			// stack.
			ToLua.Push(L, global::PlayingDownloadMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The assigned value arrives at slot 2. It is type-checked as a PlayingDownloadMgr and
			// then stored into PlayingDownloadMgr.Instance.
			global::PlayingDownloadMgr arg0 = (global::PlayingDownloadMgr)ToLua.CheckObject(L, 2, typeof(global::PlayingDownloadMgr));
			global::PlayingDownloadMgr.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_md5FileHadDownload(IntPtr L)
	{
		try
		{
			// The static boolean is pushed directly and reads no argument.
			LuaDLL.lua_pushboolean(L, global::PlayingDownloadMgr.md5FileHadDownload);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_md5FileHadDownload(IntPtr L)
	{
		try
		{
			// luaL_checkboolean requires a boolean at slot 2. Any other type raises a Lua error
			// before the field is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::PlayingDownloadMgr.md5FileHadDownload = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strPDFirstPackageUnziped(IntPtr L)
	{
		try
		{
			// Both static strings are pushed as Lua strings, and no stack slot is read.
			LuaDLL.lua_pushstring(L, global::PlayingDownloadMgr.strPDFirstPackageUnziped);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strPDFirstPackagePatchFlag(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::PlayingDownloadMgr.strPDFirstPackagePatchFlag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsWorking(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject does not check the type. A nil receiver gives null, and reading IsWorking
			// then throws, which lands in the catch.
			o = ToLua.ToObject(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)o;
			bool ret = obj.IsWorking;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a property-specific message are passed so the error raised for a
			// nil value names IsWorking.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWorking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDownloadFinish(IntPtr L)
	{
		object o = null;

		try
		{
			// This uses the same nil handling as get_IsWorking: the receiver is read unchecked,
			// and a null makes the property read throw.
			o = ToLua.ToObject(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)o;
			bool ret = obj.IsDownloadFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names IsDownloadFinish so a nil receiver produces a readable Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDownloadFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUnzipFinish(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read without a type check. A value that is not a PlayingDownloadMgr
			// makes the cast throw into the catch.
			o = ToLua.ToObject(L, 1);
			global::PlayingDownloadMgr obj = (global::PlayingDownloadMgr)o;
			bool ret = obj.IsUnzipFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names IsUnzipFinish for the case where the receiver was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnzipFinish on a nil value");
		}
	}
}

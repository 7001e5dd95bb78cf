/*
 * Registered as a static library, not a class, so Lua calls these functions on the GDataCPPRelated
 * table itself, with no instance and no New. Every function demands an exact argument count and
 * forwards straight to the matching GDataCPPRelated member. DATA_FOLDER and DataFolder come out as
 * Lua strings.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GDataCPPRelated to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class GDataCPPRelatedWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GDataCPPRelated");
		L.RegFunction("Init", Init);
		L.RegFunction("UnloadResBinData", UnloadResBinData);
		L.RegFunction("AddUnloadResBinDataCB", AddUnloadResBinDataCB);
		L.RegFunction("RemoveUnloadResBinDataCB", RemoveUnloadResBinDataCB);
		// Both folder values are read-only from Lua because no setter is registered. DataFolder is
		// recomputed from Application.streamingAssetsPath on every read.
		L.RegVar("DATA_FOLDER", get_DATA_FOLDER, null);
		L.RegVar("DataFolder", get_DataFolder, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init takes no arguments, so passing one raises a Lua error before any loading
			// starts.
			ToLua.CheckArgsCount(L, 0);
			global::GDataCPPRelated.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadResBinData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::GDataCPPRelated.UnloadResBinData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUnloadResBinDataCB(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckDelegate turns the Lua function in slot 1 into an Action. The callback is
			// stored, and it runs each time UnloadResBinData is called.
			global::System.Action arg0 = (global::System.Action)ToLua.CheckDelegate<global::System.Action>(L, 1);
			global::GDataCPPRelated.AddUnloadResBinDataCB(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveUnloadResBinDataCB(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// List.Remove only drops a callback that compares equal to one that was added. If the
			// conversion yields a different delegate, nothing is removed and the callback keeps
			// running on every unload.
			global::System.Action arg0 = (global::System.Action)ToLua.CheckDelegate<global::System.Action>(L, 1);
			global::GDataCPPRelated.RemoveUnloadResBinDataCB(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DATA_FOLDER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::GDataCPPRelated.DATA_FOLDER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DataFolder(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::GDataCPPRelated.DataFolder);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

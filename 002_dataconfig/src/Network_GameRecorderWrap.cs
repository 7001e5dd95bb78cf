/*
 * Binds the static recording API of Network.GameRecorder into a Lua class table. Register opens
 * the table, attaches each callback under its Lua name and closes it, after which a Lua call such
 * as GameRecorder.StartRecord(true) lands in the matching static method below. Each callback reads
 * its arguments off the Lua stack, forwards them to GameRecorder, pushes any result and returns
 * how many values it pushed. Apart from New, every entry acts on GameRecorder's static members, so
 * all Lua callers share the same recorder state.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Network.GameRecorder to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Network_GameRecorderWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar must sit between BeginClass and EndClass, which open and
		// close this class table.
		L.BeginClass(typeof(global::Network.GameRecorder), typeof(object), null);
		L.RegFunction("StartRecord", StartRecord);
		L.RegFunction("Update", Update);
		L.RegFunction("StopRecord", StopRecord);
		L.RegFunction("GetRecordTimeStamp", GetRecordTimeStamp);
		L.RegFunction("GetRecordFile", GetRecordFile);
		L.RegFunction("GetSaveData", GetSaveData);
		L.RegFunction("SaveData", SaveData);
		L.RegFunction("New", _CreateNetwork_GameRecorder);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("recordData", get_recordData, set_recordData);
		// IsRecording gets a setter, so Lua can change the flag directly without going through
		// StartRecord or StopRecord.
		L.RegVar("IsRecording", get_IsRecording, set_IsRecording);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method on ahead-of-time compiled platforms,
	/// and the catch turns any C# exception into a Lua error so none crosses the native boundary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		try
		{
			// StartRecord is a static method, so Lua calls it with a dot and exactly one value,
			// e.g. GameRecorder.StartRecord(true); a colon call would add the class table, making
			// two, and fail this check.
			ToLua.CheckArgsCount(L, 1);
			// The value must be a Lua boolean; nil or a number raises a Lua error instead of being
			// converted.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			global::Network.GameRecorder.StartRecord(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.GameRecorder.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Network.GameRecorder.StopRecord();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRecordTimeStamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The float timestamp reaches Lua as an ordinary number, and returning 1 tells Lua
			// that one value was pushed.
			float o = global::Network.GameRecorder.GetRecordTimeStamp();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRecordFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The returned FileStream goes to Lua as a userdata wrapping that object.
			global::System.IO.FileStream o = global::Network.GameRecorder.GetRecordFile();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSaveData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::cs.MsgInfoForSaveDatas o = global::Network.GameRecorder.GetSaveData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 arrives as a double, and the cast to uint drops any fraction, so 42.9 becomes
			// 42; slot 2 must hold a MemoryStream userdata or the check raises a Lua error.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			global::System.IO.MemoryStream arg1 = (global::System.IO.MemoryStream)ToLua.CheckObject<global::System.IO.MemoryStream>(L, 2);
			global::Network.GameRecorder.SaveData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_GameRecorder(IntPtr L)
	{
		try
		{
			// New accepts no arguments: GameRecorder.New() pushes a fresh instance, while
			// GameRecorder.New(1) counts 1 and raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Network.GameRecorder obj = new global::Network.GameRecorder();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.GameRecorder.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::Network.GameRecorder.enabled);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		try
		{
			// Setters read slot 2 because slot 1 holds the table the assignment went through, as
			// in GameRecorder.enabled = false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::Network.GameRecorder.enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recordData(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::Network.GameRecorder.recordData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recordData(IntPtr L)
	{
		try
		{
			// Only a cs.MsgInfoForSaveDatas userdata passes this check, and it then replaces the
			// static value that get_recordData returns.
			global::cs.MsgInfoForSaveDatas arg0 = (global::cs.MsgInfoForSaveDatas)ToLua.CheckObject<global::cs.MsgInfoForSaveDatas>(L, 2);
			global::Network.GameRecorder.recordData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRecording(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::Network.GameRecorder.IsRecording);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsRecording(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::Network.GameRecorder.IsRecording = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes NoteConfigData to Lua: the static GetInstance and Clear, two instance methods that
 * return note lists, and a read-only string constant. GetNoteTime and GetNoteTrack expect the
 * instance in slot 1, so Lua first obtains it from GetInstance and then calls them with colon
 * syntax.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NoteConfigData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NoteConfigDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NoteConfigData), typeof(object), null);
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("Clear", Clear);
		L.RegFunction("GetNoteTime", GetNoteTime);
		L.RegFunction("GetNoteTrack", GetNoteTrack);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes COMBINE_GO_NAME read-only from Lua.
		L.RegVar("COMBINE_GO_NAME", get_COMBINE_GO_NAME, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NoteConfigData o = global::NoteConfigData.GetInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NoteConfigData.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoteTime(IntPtr L)
	{
		try
		{
			// The count of 1 is the instance itself: slot 1 must be a NoteConfigData, and no other
			// arguments are allowed.
			ToLua.CheckArgsCount(L, 1);
			global::NoteConfigData obj = (global::NoteConfigData)ToLua.CheckObject<global::NoteConfigData>(L, 1);
			global::System.Collections.Generic.List<float> o = obj.GetNoteTime();
			// PushSealed passes the List<float> to Lua as a C# object, not as a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNoteTrack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NoteConfigData obj = (global::NoteConfigData)ToLua.CheckObject<global::NoteConfigData>(L, 1);
			global::System.Collections.Generic.List<int> o = obj.GetNoteTrack();
			// The track list goes to Lua the same way as the time list, as a List<int> object.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COMBINE_GO_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NoteConfigData.COMBINE_GO_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

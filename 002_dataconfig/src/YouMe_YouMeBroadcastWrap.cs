/*
 * Exposes the YouMe.YouMeBroadcast enum to Lua with a read-only enum table of five named members
 * plus IntToEnum, all built between BeginEnum and EndEnum. Registration ends by storing Check and
 * Push delegates for this type in TypeTraits and StackTraits. Each getter, and IntToEnum, pushes
 * one value and returns 1 as the Lua result count.
 */
using System;
using LuaInterface;

public class YouMe_YouMeBroadcastWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YouMe.YouMeBroadcast));
		L.RegVar("YOUME_BROADCAST_NONE", get_YOUME_BROADCAST_NONE, null);
		L.RegVar("YOUME_BROADCAST_GRABMIC_BROADCAST_GETMIC", get_YOUME_BROADCAST_GRABMIC_BROADCAST_GETMIC, null);
		L.RegVar("YOUME_BROADCAST_GRABMIC_BROADCAST_FREEMIC", get_YOUME_BROADCAST_GRABMIC_BROADCAST_FREEMIC, null);
		L.RegVar("YOUME_BROADCAST_INVITEMIC_BROADCAST_CONNECT", get_YOUME_BROADCAST_INVITEMIC_BROADCAST_CONNECT, null);
		L.RegVar("YOUME_BROADCAST_INVITEMIC_BROADCAST_DISCONNECT", get_YOUME_BROADCAST_INVITEMIC_BROADCAST_DISCONNECT, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Plain assignment replaces any Check and Push delegates already stored for
		// YouMeBroadcast, so calling Register again reinstalls the same ones.
		TypeTraits<YouMe.YouMeBroadcast>.Check = CheckType;
		StackTraits<YouMe.YouMeBroadcast>.Push = Push;
	}

	static void Push(IntPtr L, YouMe.YouMeBroadcast arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(YouMe.YouMeBroadcast), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_BROADCAST_NONE(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeBroadcast.YOUME_BROADCAST_NONE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_BROADCAST_GRABMIC_BROADCAST_GETMIC(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeBroadcast.YOUME_BROADCAST_GRABMIC_BROADCAST_GETMIC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_BROADCAST_GRABMIC_BROADCAST_FREEMIC(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeBroadcast.YOUME_BROADCAST_GRABMIC_BROADCAST_FREEMIC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_BROADCAST_INVITEMIC_BROADCAST_CONNECT(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeBroadcast.YOUME_BROADCAST_INVITEMIC_BROADCAST_CONNECT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_BROADCAST_INVITEMIC_BROADCAST_DISCONNECT(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeBroadcast.YOUME_BROADCAST_INVITEMIC_BROADCAST_DISCONNECT);
		return 1;
	}

	/// <summary>
	/// The int cast truncates the Lua number toward zero, so -1.5 gives -1. The enum cast then
	/// accepts any integer, including values outside the five registered names.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		YouMe.YouMeBroadcast arg0 = (YouMe.YouMeBroadcast)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}

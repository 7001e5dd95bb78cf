/*
 * Exposes the ChannelState enum to Lua. Register adds its five members as read-only values plus an
 * IntToEnum converter. It then installs type-check and push hooks so that other bindings can move
 * ChannelState values between C# and Lua.
 */
using LuaInterface;
using System;
using YouMe;

public class YouMe_ChannelStateWrap
{
	/// <summary>
	/// Each member gets a null setter, so Lua cannot assign to it. The TypeTraits and StackTraits
	/// hooks are static fields of generic classes, so they apply to ChannelState everywhere, not
	/// just to this LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ChannelState));
		L.RegVar("CHANNEL_STATE_JOINING", new LuaCSFunction(YouMe_ChannelStateWrap.get_CHANNEL_STATE_JOINING), null);
		L.RegVar("CHANNEL_STATE_JOINED", new LuaCSFunction(YouMe_ChannelStateWrap.get_CHANNEL_STATE_JOINED), null);
		L.RegVar("CHANNEL_STATE_LEAVING_ONE", new LuaCSFunction(YouMe_ChannelStateWrap.get_CHANNEL_STATE_LEAVING_ONE), null);
		L.RegVar("CHANNEL_STATE_LEAVING_ALL", new LuaCSFunction(YouMe_ChannelStateWrap.get_CHANNEL_STATE_LEAVING_ALL), null);
		L.RegVar("CHANNEL_STATE_LEAVED", new LuaCSFunction(YouMe_ChannelStateWrap.get_CHANNEL_STATE_LEAVED), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(YouMe_ChannelStateWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<ChannelState>.Check = new Func<IntPtr, int, bool>(YouMe_ChannelStateWrap.CheckType);
		StackTraits<ChannelState>.Push = new Action<IntPtr, ChannelState>(YouMe_ChannelStateWrap.Push);
	}

	private static void Push(IntPtr L, ChannelState arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at pos is accepted as a ChannelState enum.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ChannelState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANNEL_STATE_JOINING(IntPtr L)
	{
		ToLua.Push(L, ChannelState.CHANNEL_STATE_JOINING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANNEL_STATE_JOINED(IntPtr L)
	{
		ToLua.Push(L, ChannelState.CHANNEL_STATE_JOINED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANNEL_STATE_LEAVING_ONE(IntPtr L)
	{
		ToLua.Push(L, ChannelState.CHANNEL_STATE_LEAVING_ONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANNEL_STATE_LEAVING_ALL(IntPtr L)
	{
		ToLua.Push(L, ChannelState.CHANNEL_STATE_LEAVING_ALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHANNEL_STATE_LEAVED(IntPtr L)
	{
		ToLua.Push(L, ChannelState.CHANNEL_STATE_LEAVED);
		return 1;
	}

	/// <summary>
	/// Reads index 1 with lua_tonumber, which yields 0 for a non-number, and truncates any fraction
	/// toward zero. The C# cast accepts any int, so a number that matches no named member still
	/// becomes a ChannelState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		ChannelState o = (ChannelState)num;
		ToLua.Push(L, o);
		return 1;
	}
}

/*
 * Exposes two C# enums to Lua scripts through the ToLua binding layer. Each wrapper's Register
 * opens an enum table on the LuaState, adds one read-only getter per member and an IntToEnum
 * converter, and closes the table. It then installs CheckType and Push into the generic TypeTraits
 * and StackTraits hooks, so other bound code can type-check and push values of that enum. Lua
 * scripts can read these names only after Register has run.
 */
using System;
using LuaInterface;

public class YouMe_YouMeKickReasonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YouMe.YouMeKickReason));
		// A null setter makes the member read-only in Lua; reading it calls the getter, which
		// pushes the enum value.
		L.RegVar("YOUME_KICK_ADMIN", get_YOUME_KICK_ADMIN, null);
		L.RegVar("YOUME_KICK_RELOGIN", get_YOUME_KICK_RELOGIN, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks hold one checker and one pusher per enum type, so whichever Register
		// call runs last for this enum decides what generic code uses.
		TypeTraits<YouMe.YouMeKickReason>.Check = CheckType;
        StackTraits<YouMe.YouMeKickReason>.Push = Push;
	}

	static void Push(IntPtr L, YouMe.YouMeKickReason arg)
	{
        ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(YouMe.YouMeKickReason), L, pos);
	}
	
	/// <summary>
	/// Each getter returns 1, the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_KICK_ADMIN(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeKickReason.YOUME_KICK_ADMIN);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_KICK_RELOGIN(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeKickReason.YOUME_KICK_RELOGIN);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, giving 0 for a non-number, and the cast
		// truncates toward zero, so 2.9 becomes 2; the result is not checked against the defined
		// members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		YouMe.YouMeKickReason o = (YouMe.YouMeKickReason)arg0;
        ToLua.Push(L, o);
		return 1;
	}
}

public class YouMe_YouMeUserRoleWrap
{
	public static void Register(LuaState L)
	{
		// Same layout as the kick-reason wrapper, with seven read-only members.
		L.BeginEnum(typeof(YouMe.YouMeUserRole));
		L.RegVar("YOUME_USER_NONE", get_YOUME_USER_NONE, null);
		L.RegVar("YOUME_USER_TALKER_FREE", get_YOUME_USER_TALKER_FREE, null);
		L.RegVar("YOUME_USER_TALKER_ON_DEMAND", get_YOUME_USER_TALKER_ON_DEMAND, null);
		L.RegVar("YOUME_USER_LISTENER", get_YOUME_USER_LISTENER, null);
		L.RegVar("YOUME_USER_COMMANDER", get_YOUME_USER_COMMANDER, null);
		L.RegVar("YOUME_USER_HOST", get_YOUME_USER_HOST, null);
		// Lua sees this exact spelling, so scripts must write YOUME_USER_GUSET.
		L.RegVar("YOUME_USER_GUSET", get_YOUME_USER_GUSET, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<YouMe.YouMeUserRole>.Check = CheckType;
        StackTraits<YouMe.YouMeUserRole>.Push = Push;
	}

	static void Push(IntPtr L, YouMe.YouMeUserRole arg)
	{
        ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(YouMe.YouMeUserRole), L, pos);
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_NONE(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_NONE);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_TALKER_FREE(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_TALKER_FREE);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_TALKER_ON_DEMAND(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_TALKER_ON_DEMAND);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_LISTENER(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_LISTENER);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_COMMANDER(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_COMMANDER);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_HOST(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_HOST);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YOUME_USER_GUSET(IntPtr L)
	{
        ToLua.Push(L, YouMe.YouMeUserRole.YOUME_USER_GUSET);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Same truncating, unchecked conversion as the kick-reason IntToEnum.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		YouMe.YouMeUserRole o = (YouMe.YouMeUserRole)arg0;
        ToLua.Push(L, o);
		return 1;
	}
}

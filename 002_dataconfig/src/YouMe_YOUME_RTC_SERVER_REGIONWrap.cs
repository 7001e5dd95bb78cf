/*
 * Exposes the YouMe.YOUME_RTC_SERVER_REGION enum to Lua through ToLua. Register builds a Lua enum
 * table whose named members are read-only fields backed by getter callbacks, and adds an IntToEnum
 * function. It then installs Check and Push delegates in the generic trait holders, so other ToLua
 * code can validate and push this enum type. Each getter, and IntToEnum, is a native callback that
 * pushes exactly one enum value onto the Lua stack and reports one result.
 */
using System;
using LuaInterface;

public class YouMe_YOUME_RTC_SERVER_REGIONWrap
{
	/// <summary>
	/// BeginEnum opens this enum's table and EndEnum closes it; the RegVar and RegFunction calls
	/// sit between them so that they land in this table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YouMe.YOUME_RTC_SERVER_REGION));
		// Each member is given null as its setter, so Lua scripts can read these values but have
		// no registered way to assign them.
		L.RegVar("RTC_CN_SERVER", get_RTC_CN_SERVER, null);
		L.RegVar("RTC_HK_SERVER", get_RTC_HK_SERVER, null);
		L.RegVar("RTC_US_SERVER", get_RTC_US_SERVER, null);
		L.RegVar("RTC_SG_SERVER", get_RTC_SG_SERVER, null);
		L.RegVar("RTC_KR_SERVER", get_RTC_KR_SERVER, null);
		L.RegVar("RTC_AU_SERVER", get_RTC_AU_SERVER, null);
		L.RegVar("RTC_DE_SERVER", get_RTC_DE_SERVER, null);
		L.RegVar("RTC_BR_SERVER", get_RTC_BR_SERVER, null);
		L.RegVar("RTC_IN_SERVER", get_RTC_IN_SERVER, null);
		L.RegVar("RTC_JP_SERVER", get_RTC_JP_SERVER, null);
		L.RegVar("RTC_IE_SERVER", get_RTC_IE_SERVER, null);
		L.RegVar("RTC_USW_SERVER", get_RTC_USW_SERVER, null);
		L.RegVar("RTC_USM_SERVER", get_RTC_USM_SERVER, null);
		L.RegVar("RTC_CA_SERVER", get_RTC_CA_SERVER, null);
		L.RegVar("RTC_LON_SERVER", get_RTC_LON_SERVER, null);
		L.RegVar("RTC_FRA_SERVER", get_RTC_FRA_SERVER, null);
		L.RegVar("RTC_DXB_SERVER", get_RTC_DXB_SERVER, null);
		L.RegVar("RTC_EXT_SERVER", get_RTC_EXT_SERVER, null);
		L.RegVar("RTC_DEFAULT_SERVER", get_RTC_DEFAULT_SERVER, null);
		// Lets Lua scripts turn a plain number into a value of this enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These delegates are set only after the table is closed; they let code that knows only
		// the type parameter check and push this enum.
		TypeTraits<YouMe.YOUME_RTC_SERVER_REGION>.Check = CheckType;
		StackTraits<YouMe.YOUME_RTC_SERVER_REGION>.Push = Push;
	}

	/// <summary>
	/// Wraps the generic ToLua.Push overload for enums in the delegate shape that StackTraits
	/// expects.
	/// </summary>
	static void Push(IntPtr L, YouMe.YOUME_RTC_SERVER_REGION arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is acceptable as this enum, handing the
	/// test to TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(YouMe.YOUME_RTC_SERVER_REGION), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua under ahead-of-time
	/// compilation, and the returned 1 tells Lua how many results were pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_CN_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_CN_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_HK_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_HK_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_US_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_US_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_SG_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_SG_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_KR_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_KR_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_AU_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_AU_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_DE_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DE_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_BR_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_BR_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_IN_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_IN_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_JP_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_JP_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_IE_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_IE_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_USW_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_USW_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_USM_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_USM_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_CA_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_CA_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_LON_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_LON_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_FRA_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_FRA_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_DXB_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DXB_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_EXT_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_EXT_SERVER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTC_DEFAULT_SERVER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DEFAULT_SERVER);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a double and truncates it toward zero with the int cast, so 2.9 becomes
	/// (YOUME_RTC_SERVER_REGION)2. The enum cast does not check that the integer is a declared
	/// member, so an undeclared integer yields an unnamed enum value rather than an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		YouMe.YOUME_RTC_SERVER_REGION arg0 = (YouMe.YOUME_RTC_SERVER_REGION)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}

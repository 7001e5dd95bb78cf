// C#
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.PracticeAreaType to Lua as an enum with three read-only members and an
/// IntToEnum converter.
/// </summary>
public class NS_Level_PracticeAreaTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(NS_Level.PracticeAreaType));
		L.RegVar("PRACTICEAREA_GOLD", get_PRACTICEAREA_GOLD, null);
		L.RegVar("PRACTICEAREA_SILVER", get_PRACTICEAREA_SILVER, null);
		L.RegVar("PRACTICEAREA_BRONZE", get_PRACTICEAREA_BRONZE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks route the generic type check and the generic push for this enum through the
		// methods below.
		TypeTraits<NS_Level.PracticeAreaType>.Check = CheckType;
		StackTraits<NS_Level.PracticeAreaType>.Push = Push;
	}

	static void Push(IntPtr L, NS_Level.PracticeAreaType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(NS_Level.PracticeAreaType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRACTICEAREA_GOLD(IntPtr L)
	{
		ToLua.Push(L, NS_Level.PracticeAreaType.PRACTICEAREA_GOLD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRACTICEAREA_SILVER(IntPtr L)
	{
		ToLua.Push(L, NS_Level.PracticeAreaType.PRACTICEAREA_SILVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRACTICEAREA_BRONZE(IntPtr L)
	{
		ToLua.Push(L, NS_Level.PracticeAreaType.PRACTICEAREA_BRONZE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value it cannot convert. The cast keeps any integer, so 7
		// becomes PracticeAreaType 7 even though only three members are registered.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		NS_Level.PracticeAreaType o = (NS_Level.PracticeAreaType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

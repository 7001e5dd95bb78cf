// C#
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.TriggerType to Lua as an enum with four read-only members (ONCE, TWO, THREE,
/// INFINITE) plus IntToEnum.
/// </summary>
public class NS_Level_TriggerTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(NS_Level.TriggerType));
		L.RegVar("ONCE", get_ONCE, null);
		L.RegVar("TWO", get_TWO, null);
		L.RegVar("THREE", get_THREE, null);
		L.RegVar("INFINITE", get_INFINITE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After Register runs, generic checks and pushes for TriggerType go through CheckType and
		// Push. LevelTrigger's Trig accessors move values of this type.
		TypeTraits<NS_Level.TriggerType>.Check = CheckType;
		StackTraits<NS_Level.TriggerType>.Push = Push;
	}

	static void Push(IntPtr L, NS_Level.TriggerType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(NS_Level.TriggerType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ONCE(IntPtr L)
	{
		ToLua.Push(L, NS_Level.TriggerType.ONCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TWO(IntPtr L)
	{
		ToLua.Push(L, NS_Level.TriggerType.TWO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_THREE(IntPtr L)
	{
		ToLua.Push(L, NS_Level.TriggerType.THREE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_INFINITE(IntPtr L)
	{
		ToLua.Push(L, NS_Level.TriggerType.INFINITE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-numeric argument converts to 0. The cast does not limit the result to the four
		// registered members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		NS_Level.TriggerType o = (NS_Level.TriggerType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

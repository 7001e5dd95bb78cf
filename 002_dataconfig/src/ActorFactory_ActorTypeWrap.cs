/*
 * Exposes the ActorFactory.ActorType enum to Lua. Register builds an enum table with one read-only
 * getter per value and an IntToEnum converter, then installs Push and CheckType as trait hooks so
 * other bindings can move this enum across the Lua stack.
 */
using System;
using LuaInterface;

public class ActorFactory_ActorTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ActorFactory.ActorType));
		// A null setter makes each member read-only from Lua.
		L.RegVar("TYPE_NONE", get_TYPE_NONE, null);
		L.RegVar("TYPE_HERO", get_TYPE_HERO, null);
		L.RegVar("TYPE_PLAYER", get_TYPE_PLAYER, null);
		L.RegVar("TYPE_MONSTER", get_TYPE_MONSTER, null);
		L.RegVar("TYPE_RIDER", get_TYPE_RIDER, null);
		L.RegVar("TYPE_PET", get_TYPE_PET, null);
		L.RegVar("TYPE_BEAST", get_TYPE_BEAST, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks are per type, so each Register call replaces any earlier ActorType
		// handlers.
		TypeTraits<ActorFactory.ActorType>.Check = CheckType;
		StackTraits<ActorFactory.ActorType>.Push = Push;
	}

	static void Push(IntPtr L, ActorFactory.ActorType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ActorFactory.ActorType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_NONE(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_HERO(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_HERO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_PLAYER(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_PLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_MONSTER(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_MONSTER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_RIDER(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_RIDER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_PET(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_PET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_BEAST(IntPtr L)
	{
		ToLua.Push(L, ActorFactory.ActorType.TYPE_BEAST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated to int before the cast, so 2.7 becomes 2, and unnamed integers
		// still yield an ActorType.
		ActorFactory.ActorType arg0 = (ActorFactory.ActorType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}

/*
 * Exposes the C# enum EnumLocalize to Lua in the same way as the other enum wrapper. Register
 * creates a read-only field for each member, an IntToEnum converter, and the ToLua type-check and
 * push hooks, and each callback pushes one value and returns 1.
 */
using System;
using LuaInterface;

public class EnumLocalizeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EnumLocalize));
		// Each member gets a getter and a null setter, so Lua can read these values but not assign
		// them. Adding a member to EnumLocalize needs both a RegVar line here and a matching
		// getter below.
		L.RegVar("China", new LuaCSFunction(get_China), null);
		L.RegVar("TaiWan", new LuaCSFunction(get_TaiWan), null);
		L.RegVar("Korea", new LuaCSFunction(get_Korea), null);
        L.RegVar("Vietnam", new LuaCSFunction(get_Vietnam), null);
        L.RegVar("Thailand", new LuaCSFunction(get_Thailand), null);
		L.RegVar("China2", new LuaCSFunction(get_China2), null);
		L.RegVar("XinMaTai", new LuaCSFunction(get_XinMaTai), null);
		L.RegVar("DuanXin", new LuaCSFunction(get_DuanXin), null);
		L.RegVar("GongHui", new LuaCSFunction(get_GongHui), null);
		L.RegVar("Russia", new LuaCSFunction(get_Russia), null);
		L.RegVar("Japan", new LuaCSFunction(get_Japan), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are installed after EndEnum, so generic ToLua code checks and pushes
		// EnumLocalize through CheckType and Push.
		TypeTraits<EnumLocalize>.Check = CheckType;
		StackTraits<EnumLocalize>.Push = Push;
    }

	static void Push(IntPtr L, EnumLocalize arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(EnumLocalize), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_China(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.China);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaiWan(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.TaiWan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Korea(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.Korea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vietnam(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.Vietnam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Thailand(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.Thailand);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_China2(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.China2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XinMaTai(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.XinMaTai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DuanXin(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.DuanXin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GongHui(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.GongHui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Russia(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.Russia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Japan(IntPtr L)
	{
		ToLua.Push(L, EnumLocalize.Japan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing or non-numeric argument reads as 0, and fractions truncate toward zero, so 1.8
		// gives 1. The cast to EnumLocalize then accepts any int, whether or not it names a
		// member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		EnumLocalize o = (EnumLocalize)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

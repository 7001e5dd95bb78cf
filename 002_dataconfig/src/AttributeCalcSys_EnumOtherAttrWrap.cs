/// <summary>
/// Publishes AttributeCalcSys.EnumOtherAttr to Lua as a table of read-only members, each a getter
/// that pushes the enum value, plus IntToEnum for turning a Lua number into the enum. Register also
/// installs the Check and Push hooks that ToLua's generic type checking and stack pushing use for
/// this enum. Register therefore has to run before generic bridge code checks or pushes
/// EnumOtherAttr values.
/// </summary>
public class AttributeCalcSys_EnumOtherAttrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the enum table, and every RegVar passes a null setter, so Lua code can
		// read members but cannot reassign them.
		L.BeginEnum(typeof(AttributeCalcSys.EnumOtherAttr));
		L.RegVar("eOther1", new LuaInterface.LuaCSFunction(get_eOther1), null);
		L.RegVar("eOther2", new LuaInterface.LuaCSFunction(get_eOther2), null);
		L.RegVar("eOther3", new LuaInterface.LuaCSFunction(get_eOther3), null);
		L.RegVar("eOther4", new LuaInterface.LuaCSFunction(get_eOther4), null);
		L.RegVar("eOther5", new LuaInterface.LuaCSFunction(get_eOther5), null);
		L.RegVar("eOther6", new LuaInterface.LuaCSFunction(get_eOther6), null);
		L.RegVar("eOther7", new LuaInterface.LuaCSFunction(get_eOther7), null);
		L.RegVar("eOther8", new LuaInterface.LuaCSFunction(get_eOther8), null);
		L.RegVar("eOther9", new LuaInterface.LuaCSFunction(get_eOther9), null);
		L.RegVar("eOther10", new LuaInterface.LuaCSFunction(get_eOther10), null);
		L.RegVar("eMax", new LuaInterface.LuaCSFunction(get_eMax), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are static on the generic trait types, so once Register runs, any generic
		// ToLua code checking or pushing EnumOtherAttr goes through CheckType and Push below.
		LuaInterface.TypeTraits<AttributeCalcSys.EnumOtherAttr>.Check = CheckType;
		LuaInterface.StackTraits<AttributeCalcSys.EnumOtherAttr>.Push = Push;
	}
	
	static void Push(System.IntPtr L, AttributeCalcSys.EnumOtherAttr arg)
	{
		// Uses ToLua's enum overload of Push, the same one the member getters use, so hook-pushed
		// and getter-pushed values look alike in Lua.
		LuaInterface.ToLua.Push(L, arg);
	}
	
    static bool CheckType(System.IntPtr L, int pos)
    {
        // A slot passes only when CheckEnumType reports that it holds this enum type.
        return LuaInterface.TypeChecker.CheckEnumType(typeof(AttributeCalcSys.EnumOtherAttr), L, pos);
    }
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther1(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther1);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther2(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther2);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther3(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther3);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther4);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther5);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther6(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther6);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther7(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther7);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther8);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther9(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther9);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eOther10(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eOther10);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMax(System.IntPtr L)
	{
		// eMax is registered like the other members, so Lua sees it as an ordinary enum value.
		LuaInterface.ToLua.Push(L, AttributeCalcSys.EnumOtherAttr.eMax);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// No argument check runs here: lua_tonumber yields 0 for a value that is not a number, and
		// the int cast truncates toward zero, so 3.9 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The enum cast does not test whether the integer names a declared member, so 99 yields an
		// EnumOtherAttr whose value is 99.
		AttributeCalcSys.EnumOtherAttr o = (AttributeCalcSys.EnumOtherAttr)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}

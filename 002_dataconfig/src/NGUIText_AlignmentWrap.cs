/// <summary>
/// Exposes NGUIText.Alignment to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class NGUIText_AlignmentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Builds a Lua table for the enum. Each RegVar below has a getter and a null setter, so
		// Lua can read Alignment.Left and the rest but cannot assign them.
		L.BeginEnum(typeof(global::NGUIText.Alignment));
		L.RegVar("Automatic", get_Automatic, null);
		L.RegVar("Left", get_Left, null);
		L.RegVar("Center", get_Center, null);
		L.RegVar("Right", get_Right, null);
		L.RegVar("Justified", get_Justified, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installs the checker and pusher that tolua's generic code uses for Alignment, so generic
		// checks and pushes of this enum go through CheckType and Push below.
		LuaInterface.TypeTraits<global::NGUIText.Alignment>.Check = CheckType;
		LuaInterface.StackTraits<global::NGUIText.Alignment>.Push = Push;
	}

	static void Push(System.IntPtr L, global::NGUIText.Alignment arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::NGUIText.Alignment), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Automatic(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NGUIText.Alignment.Automatic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Left(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NGUIText.Alignment.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Center(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NGUIText.Alignment.Center);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Right(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NGUIText.Alignment.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Justified(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NGUIText.Alignment.Justified);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber does not check its argument, and the enum cast accepts any number. So
		// IntToEnum(2) yields the Alignment whose underlying value is 2, a number with no named
		// value passes through unchanged, and a fraction is truncated.
		global::NGUIText.Alignment arg0 = (global::NGUIText.Alignment)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

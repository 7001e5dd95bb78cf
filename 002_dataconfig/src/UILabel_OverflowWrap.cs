/// <summary>
/// Exposes UILabel.Overflow to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UILabel_OverflowWrap
{
	/// <summary>
	/// BeginEnum opens the table that the four RegVar calls and IntToEnum fill, and EndEnum closes
	/// it. Only after that are the trait hooks set.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UILabel.Overflow));
		// These entries are read-only: each getter pushes one fixed value, and no setter is given.
		L.RegVar("ShrinkContent", get_ShrinkContent, null);
		L.RegVar("ClampContent", get_ClampContent, null);
		L.RegVar("ResizeFreely", get_ResizeFreely, null);
		L.RegVar("ResizeHeight", get_ResizeHeight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// From here on, any generic tolua call that checks or pushes a UILabel.Overflow goes
		// through CheckType and Push in this class.
		LuaInterface.TypeTraits<global::UILabel.Overflow>.Check = CheckType;
		LuaInterface.StackTraits<global::UILabel.Overflow>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UILabel.Overflow arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether stack slot pos holds a value that tolua accepts as this enum. pos is a Lua
	/// stack index, so 1 is the first argument.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UILabel.Overflow), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShrinkContent(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Overflow.ShrinkContent);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClampContent(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Overflow.ClampContent);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResizeFreely(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Overflow.ResizeFreely);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResizeHeight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Overflow.ResizeHeight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Slot 1 is read as a double. A non-number reads as 0, and a fraction is truncated, so 3.7
		// yields the Overflow with value 3, whether or not that value is named.
		global::UILabel.Overflow arg0 = (global::UILabel.Overflow)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The single pushed result is why the function returns 1.
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

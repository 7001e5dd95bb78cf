/// <summary>
/// Exposes UIWidget.Pivot to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UIWidget_PivotWrap
{
	/// <summary>
	/// Builds the Lua enum table: between BeginEnum and EndEnum each RegVar maps a name to a getter
	/// with a null setter, so Lua can read the values but not assign them, and IntToEnum converts
	/// numbers. Only after the table is closed are the type and stack traits pointed at CheckType
	/// and Push.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UIWidget.Pivot));
		L.RegVar("TopLeft", get_TopLeft, null);
		L.RegVar("Top", get_Top, null);
		L.RegVar("TopRight", get_TopRight, null);
		L.RegVar("Left", get_Left, null);
		L.RegVar("Center", get_Center, null);
		L.RegVar("Right", get_Right, null);
		L.RegVar("BottomLeft", get_BottomLeft, null);
		L.RegVar("Bottom", get_Bottom, null);
		L.RegVar("BottomRight", get_BottomRight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// From here on, tolua's generic checks and pushes of a UIWidget.Pivot call CheckType and
		// Push below.
		LuaInterface.TypeTraits<global::UIWidget.Pivot>.Check = CheckType;
		LuaInterface.StackTraits<global::UIWidget.Pivot>.Push = Push;
	}

	/// <summary>
	/// Push and CheckType are only installed into the traits in Register; neither gets a Lua name
	/// of its own.
	/// </summary>
	static void Push(System.IntPtr L, global::UIWidget.Pivot arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UIWidget.Pivot), L, pos);
	}

	/// <summary>
	/// Every getter pushes its one Pivot value onto the Lua stack and returns 1, the number of
	/// results the Lua caller receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TopLeft(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.TopLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Top(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.Top);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TopRight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.TopRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Left(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Center(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.Center);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Right(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BottomLeft(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.BottomLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Bottom(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.Bottom);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BottomRight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIWidget.Pivot.BottomRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and the cast truncates it toward zero, so 2.9
		// becomes the value 2; a number with no named member is not rejected and still yields a
		// Pivot.
		global::UIWidget.Pivot arg0 = (global::UIWidget.Pivot)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

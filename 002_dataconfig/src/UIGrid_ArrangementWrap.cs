/// <summary>
/// Exposes UIGrid.Arrangement to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UIGrid_ArrangementWrap
{
	/// <summary>
	/// Besides listing the three values and IntToEnum for Lua, Register installs CheckType and Push
	/// as the TypeTraits and StackTraits hooks for UIGrid.Arrangement, so generic tolua code that
	/// handles this enum goes through these two methods.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UIGrid.Arrangement));
		// The null setters make all three values read-only from Lua.
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("CellSnap", get_CellSnap, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UIGrid.Arrangement>.Check = CheckType;
		LuaInterface.StackTraits<global::UIGrid.Arrangement>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UIGrid.Arrangement arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UIGrid.Arrangement), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIGrid.Arrangement.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIGrid.Arrangement.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CellSnap(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIGrid.Arrangement.CellSnap);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates it, so 1.9 gives the value of 1.
		// The enum cast does not validate, so a number that matches no named member still produces
		// an Arrangement with that underlying value.
		global::UIGrid.Arrangement arg0 = (global::UIGrid.Arrangement)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

/// <summary>
/// Exposes the UIScrollView.Movement enum to Lua through ToLua. Register opens an enum table and
/// binds each of the four members as a getter with no setter. It also adds IntToEnum, closes the
/// table, and installs CheckType and Push as this enum's type-check and push hooks. Each
/// Lua-callable function pushes one value and returns 1, the number of results it leaves on the Lua
/// stack.
/// </summary>
public class UIScrollView_MovementWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UIScrollView.Movement));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Unrestricted", get_Unrestricted, null);
		L.RegVar("Custom", get_Custom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UIScrollView.Movement>.Check = CheckType;
		LuaInterface.StackTraits<UIScrollView.Movement>.Push = Push;
	}

	static void Push(System.IntPtr L, UIScrollView.Movement arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UIScrollView.Movement), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UIScrollView.Movement.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UIScrollView.Movement.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Unrestricted(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UIScrollView.Movement.Unrestricted);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Custom(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UIScrollView.Movement.Custom);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The argument is read as a Lua number, and the int cast truncates it toward zero, so 2.7
		// becomes 2. The cast accepts any integer, including ones matching no named member.
		UIScrollView.Movement arg0 = (UIScrollView.Movement)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

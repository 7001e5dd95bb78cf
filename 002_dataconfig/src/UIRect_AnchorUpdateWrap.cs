/// <summary>
/// Exposes UIRect.AnchorUpdate to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UIRect_AnchorUpdateWrap
{
	/// <summary>
	/// Declares the enum's three named values as read-only fields and IntToEnum as a converter,
	/// then installs CheckType and Push as the hooks tolua's generic code uses to test and push
	/// UIRect.AnchorUpdate values.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UIRect.AnchorUpdate));
		L.RegVar("OnEnable", get_OnEnable, null);
		L.RegVar("OnUpdate", get_OnUpdate, null);
		L.RegVar("OnStart", get_OnStart, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UIRect.AnchorUpdate>.Check = CheckType;
		LuaInterface.StackTraits<global::UIRect.AnchorUpdate>.Push = Push;
	}

	/// <summary>
	/// Forwards to ToLua.Push; tolua reaches this through the StackTraits hook set in Register.
	/// </summary>
	static void Push(System.IntPtr L, global::UIRect.AnchorUpdate arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UIRect.AnchorUpdate), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnEnable(System.IntPtr L)
	{
		// Each value getter ignores the stack and pushes a constant, so no receiver is needed.
		LuaInterface.ToLua.Push(L, global::UIRect.AnchorUpdate.OnEnable);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnUpdate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIRect.AnchorUpdate.OnUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnStart(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UIRect.AnchorUpdate.OnStart);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the cast truncates with no range check: 2.9
		// becomes 2, and 7 becomes an unnamed value 7.
		global::UIRect.AnchorUpdate arg0 = (global::UIRect.AnchorUpdate)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

/// <summary>
/// Exposes UITweener.Method to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UITweener_MethodWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the enum table. Each RegVar with a null setter exposes one
		// member as a read-only field, read in Lua as UITweener.Method.EaseIn.
		L.BeginEnum(typeof(global::UITweener.Method));
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("EaseIn", get_EaseIn, null);
		L.RegVar("EaseOut", get_EaseOut, null);
		L.RegVar("EaseInOut", get_EaseInOut, null);
		L.RegVar("BounceIn", get_BounceIn, null);
		L.RegVar("BounceOut", get_BounceOut, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let tolua's generic TypeTraits and StackTraits code check and push
		// UITweener.Method through this class. They take effect only once Register has run.
		LuaInterface.TypeTraits<global::UITweener.Method>.Check = CheckType;
		LuaInterface.StackTraits<global::UITweener.Method>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UITweener.Method arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// CheckEnumType reports whether slot pos holds this exact enum type.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UITweener.Method), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Linear(System.IntPtr L)
	{
		// Each getter pushes one fixed member and returns 1 for its single result.
		LuaInterface.ToLua.Push(L, global::UITweener.Method.Linear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseIn(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Method.EaseIn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseOut(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Method.EaseOut);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EaseInOut(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Method.EaseInOut);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BounceIn(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Method.BounceIn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BounceOut(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Method.BounceOut);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the double truncates toward zero before the
		// cast, so IntToEnum(2.9) yields the member numbered 2. No range check is made, so a
		// number matching no member still becomes a Method value.
		global::UITweener.Method arg0 = (global::UITweener.Method)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

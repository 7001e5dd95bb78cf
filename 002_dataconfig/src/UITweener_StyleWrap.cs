/// <summary>
/// Exposes UITweener.Style to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UITweener_StyleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// This follows the Method binding's layout: three read-only members plus IntToEnum.
		L.BeginEnum(typeof(global::UITweener.Style));
		L.RegVar("Once", get_Once, null);
		L.RegVar("Loop", get_Loop, null);
		L.RegVar("PingPong", get_PingPong, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The Check and Push hooks for UITweener.Style are set only here, so generic tolua code
		// relies on Register having run.
		LuaInterface.TypeTraits<global::UITweener.Style>.Check = CheckType;
		LuaInterface.StackTraits<global::UITweener.Style>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UITweener.Style arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UITweener.Style), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Once(System.IntPtr L)
	{
		// The getter pushes the fixed member and returns one result.
		LuaInterface.ToLua.Push(L, global::UITweener.Style.Once);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Loop(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Style.Loop);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PingPong(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UITweener.Style.PingPong);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// As with Method, a non-number reads as 0 and a fraction truncates, so 1.7 gives the
		// member numbered 1. Out-of-range numbers are not rejected.
		global::UITweener.Style arg0 = (global::UITweener.Style)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

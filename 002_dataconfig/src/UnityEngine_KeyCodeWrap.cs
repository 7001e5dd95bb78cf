/// <summary>
/// Exposes UnityEngine.KeyCode to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_KeyCodeWrap
{
	/// <summary>
	/// Must run before Lua code reads KeyCode. It builds the enum table and then installs the
	/// KeyCode check and push hooks.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Only the members registered between BeginEnum and EndEnum appear as named fields, so any
		// other KeyCode has to come from IntToEnum. Each one is registered with a null setter,
		// which means Lua can read it but not assign it.
		L.BeginEnum(typeof(global::UnityEngine.KeyCode));
		L.RegVar("None", get_None, null);
		L.RegVar("Return", get_Return, null);
		L.RegVar("BackQuote", get_BackQuote, null);
		L.RegVar("A", get_A, null);
		L.RegVar("B", get_B, null);
		L.RegVar("C", get_C, null);
		L.RegVar("D", get_D, null);
		L.RegVar("H", get_H, null);
		L.RegVar("M", get_M, null);
		L.RegVar("N", get_N, null);
		L.RegVar("S", get_S, null);
		L.RegVar("V", get_V, null);
		L.RegVar("W", get_W, null);
		L.RegVar("UpArrow", get_UpArrow, null);
		L.RegVar("DownArrow", get_DownArrow, null);
		L.RegVar("RightArrow", get_RightArrow, null);
		L.RegVar("LeftArrow", get_LeftArrow, null);
		L.RegVar("LeftShift", get_LeftShift, null);
		L.RegVar("LeftAlt", get_LeftAlt, null);
		// IntToEnum is registered inside the enum block, so Lua reaches it as a field of the same
		// table that holds the named values.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments run after EndEnum. A static field on a generic class exists once per
		// closed type, so they replace any earlier Check or Push delegate for KeyCode.
		LuaInterface.TypeTraits<global::UnityEngine.KeyCode>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.KeyCode>.Push = Push;
	}

	/// <summary>
	/// Push hook: calls the same ToLua.Push overload that the get_ accessors use, so a KeyCode
	/// pushed through the hook reaches Lua the same way the named constants do.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.KeyCode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Check hook: passes the KeyCode type and the stack position pos to TypeChecker.CheckEnumType
	/// and returns its verdict.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.KeyCode), L, pos);
	}

	/// <summary>
	/// This accessor and every one below it ignore the stack contents, push a single constant and
	/// return 1, the number of results left for Lua. Exposing another key needs a new accessor and
	/// a matching RegVar line in Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Return(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.Return);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BackQuote(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.BackQuote);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_A(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.A);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_B(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.B);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_C(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.C);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.D);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_H(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.H);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_M(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.M);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_N(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.N);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_S(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.S);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_V(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.V);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_W(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.W);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpArrow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DownArrow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RightArrow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftArrow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftShift(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.LeftShift);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftAlt(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number to KeyCode without looking it up among the registered names, so a
	/// value outside the named list still comes back as an enum value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a missing or non-numeric argument, so the result is the enum
		// value 0. A fractional number is truncated toward zero, so 97.9 becomes 97.
		global::UnityEngine.KeyCode arg0 = (global::UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

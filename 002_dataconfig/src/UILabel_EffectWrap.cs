/// <summary>
/// Exposes UILabel.Effect to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UILabel_EffectWrap
{
	/// <summary>
	/// Call this before Lua code uses UILabel.Effect, or before tolua code checks or pushes it
	/// generically. Its last two lines install the hooks that those generic paths depend on.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UILabel.Effect));
		// Each value gets a getter and a null setter, so Lua reads it as a constant field of the
		// enum table.
		L.RegVar("None", get_None, null);
		L.RegVar("Shadow", get_Shadow, null);
		L.RegVar("Outline", get_Outline, null);
		L.RegVar("Outline8", get_Outline8, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After these static assignments, tolua's TypeTraits and StackTraits code checks and
		// pushes UILabel.Effect through CheckType and Push below.
		LuaInterface.TypeTraits<global::UILabel.Effect>.Check = CheckType;
		LuaInterface.StackTraits<global::UILabel.Effect>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UILabel.Effect arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UILabel.Effect), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Effect.None);
		// Returning 1 tells Lua that one result was pushed. The other getters follow the same
		// rule.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shadow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Effect.Shadow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Outline(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Effect.Outline);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Outline8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UILabel.Effect.Outline8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the double-to-enum cast truncates toward
		// zero. So 1.9 becomes the Effect whose value is 1. A C# enum cast takes any integer, so
		// numbers outside the named values pass through as they are.
		global::UILabel.Effect arg0 = (global::UILabel.Effect)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

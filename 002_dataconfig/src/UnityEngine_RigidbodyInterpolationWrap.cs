/// <summary>
/// Exposes UnityEngine.RigidbodyInterpolation to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_RigidbodyInterpolationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the value getters and IntToEnum, so every RegVar here
		// lands on the enum's Lua table; the null setters make each value read-only.
		L.BeginEnum(typeof(global::UnityEngine.RigidbodyInterpolation));
		L.RegVar("None", get_None, null);
		L.RegVar("Interpolate", get_Interpolate, null);
		L.RegVar("Extrapolate", get_Extrapolate, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installs this type's checker and pusher into the generic trait slots, so generic tolua
		// code handles RigidbodyInterpolation through CheckType and Push.
		LuaInterface.TypeTraits<global::UnityEngine.RigidbodyInterpolation>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.RigidbodyInterpolation>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.RigidbodyInterpolation arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.RigidbodyInterpolation), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RigidbodyInterpolation.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Interpolate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RigidbodyInterpolation.Interpolate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Extrapolate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RigidbodyInterpolation.Extrapolate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double and the cast truncates toward zero with no range check: 1.9
		// becomes the value whose integer is 1, and a non-number argument reads as 0.
		global::UnityEngine.RigidbodyInterpolation arg0 = (global::UnityEngine.RigidbodyInterpolation)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

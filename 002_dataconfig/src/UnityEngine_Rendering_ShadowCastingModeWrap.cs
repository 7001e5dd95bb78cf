/// <summary>
/// Exposes UnityEngine.Rendering.ShadowCastingMode to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_Rendering_ShadowCastingModeWrap
{
	/// <summary>
	/// Registers the four ShadowCastingMode members as read-only values plus IntToEnum. It then
	/// installs CheckType and Push as this enum's trait hooks, which exist only after this runs.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.Rendering.ShadowCastingMode));
		L.RegVar("Off", get_Off, null);
		L.RegVar("On", get_On, null);
		L.RegVar("TwoSided", get_TwoSided, null);
		L.RegVar("ShadowsOnly", get_ShadowsOnly, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UnityEngine.Rendering.ShadowCastingMode>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.Rendering.ShadowCastingMode>.Push = Push;
	}

	/// <summary>
	/// Trait hook for pushing a ShadowCastingMode; delegates to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.Rendering.ShadowCastingMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Trait hook that asks TypeChecker.CheckEnumType whether slot pos fits this enum.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.Rendering.ShadowCastingMode), L, pos);
	}

	/// <summary>
	/// Getters take no receiver and each pushes one constant member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Off(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ShadowCastingMode.Off);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_On(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ShadowCastingMode.On);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TwoSided(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ShadowCastingMode.TwoSided);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShadowsOnly(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// No validation: 3.8 becomes 3, a non-number becomes 0, and an undefined number still
		// becomes a ShadowCastingMode holding that raw value.
		global::UnityEngine.Rendering.ShadowCastingMode arg0 = (global::UnityEngine.Rendering.ShadowCastingMode)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

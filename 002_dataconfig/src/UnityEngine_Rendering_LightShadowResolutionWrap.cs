/// <summary>
/// Exposes UnityEngine.Rendering.LightShadowResolution to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_Rendering_LightShadowResolutionWrap
{
	/// <summary>
	/// Builds the Lua table for the LightShadowResolution enum: five read-only named constants plus
	/// IntToEnum. It then installs the generic check and push hooks.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.Rendering.LightShadowResolution));
		L.RegVar("FromQualitySettings", get_FromQualitySettings, null);
		L.RegVar("Low", get_Low, null);
		L.RegVar("Medium", get_Medium, null);
		L.RegVar("High", get_High, null);
		L.RegVar("VeryHigh", get_VeryHigh, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after EndEnum. They send the generic TypeTraits check and
		// StackTraits push for this enum to CheckType and Push below, so other wrappers can check
		// and push the enum without special code.
		LuaInterface.TypeTraits<global::UnityEngine.Rendering.LightShadowResolution>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.Rendering.LightShadowResolution>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.Rendering.LightShadowResolution arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// This returns whether stack position pos holds a value of this enum type, as
	/// TypeChecker.CheckEnumType decides.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.Rendering.LightShadowResolution), L, pos);
	}

	/// <summary>
	/// Each constant getter ignores the stack and pushes one fixed enum value. With the null
	/// setters, these constants are read-only from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FromQualitySettings(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.LightShadowResolution.FromQualitySettings);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Low(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.LightShadowResolution.Low);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Medium(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.LightShadowResolution.Medium);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_High(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.LightShadowResolution.High);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_VeryHigh(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.LightShadowResolution.VeryHigh);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber's result is cast with no range check. For example, 2.5 becomes the value 2,
		// and a number outside the named members gives an unnamed enum value instead of an error.
		global::UnityEngine.Rendering.LightShadowResolution arg0 = (global::UnityEngine.Rendering.LightShadowResolution)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

/// <summary>
/// Exposes UnityEngine.Rendering.ReflectionProbeUsage to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_Rendering_ReflectionProbeUsageWrap
{
	/// <summary>
	/// Builds an enum table whose four named values are read-only, since each setter is null. It
	/// then stores CheckType and Push in tolua's per-type trait slots for ReflectionProbeUsage, so
	/// code that checks or pushes this enum through those traits uses them. The slots stay unset
	/// until this Register has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.Rendering.ReflectionProbeUsage));
		L.RegVar("Off", get_Off, null);
		L.RegVar("BlendProbes", get_BlendProbes, null);
		L.RegVar("BlendProbesAndSkybox", get_BlendProbesAndSkybox, null);
		L.RegVar("Simple", get_Simple, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UnityEngine.Rendering.ReflectionProbeUsage>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.Rendering.ReflectionProbeUsage>.Push = Push;
	}

	/// <summary>
	/// Stored in StackTraits by Register; forwards the value to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.Rendering.ReflectionProbeUsage arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Stored in TypeTraits by Register; reports whether stack slot pos holds something
	/// TypeChecker.CheckEnumType accepts for this enum.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.Rendering.ReflectionProbeUsage), L, pos);
	}

	/// <summary>
	/// Each of these getters pushes one fixed member and reads nothing from the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Off(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ReflectionProbeUsage.Off);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BlendProbes(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ReflectionProbeUsage.BlendProbes);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BlendProbesAndSkybox(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ReflectionProbeUsage.BlendProbesAndSkybox);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Simple(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.Rendering.ReflectionProbeUsage.Simple);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, cast straight to the enum with no range check. A fraction
		// such as 1.9 truncates to 1, a non-number gives 0, and a number matching no member still
		// yields that raw enum value.
		global::UnityEngine.Rendering.ReflectionProbeUsage arg0 = (global::UnityEngine.Rendering.ReflectionProbeUsage)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

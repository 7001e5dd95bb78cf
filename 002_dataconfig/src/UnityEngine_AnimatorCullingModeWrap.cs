/// <summary>
/// Exposes UnityEngine.AnimatorCullingMode to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_AnimatorCullingModeWrap
{
	/// <summary>
	/// Registers the three culling modes as read-only fields plus IntToEnum. It then installs
	/// CheckType and Push into TypeTraits and StackTraits, so tolua's generic checks and pushes for
	/// AnimatorCullingMode use these methods. Those hooks exist only after this has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.AnimatorCullingMode));
		L.RegVar("AlwaysAnimate", get_AlwaysAnimate, null);
		L.RegVar("CullUpdateTransforms", get_CullUpdateTransforms, null);
		L.RegVar("CullCompletely", get_CullCompletely, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UnityEngine.AnimatorCullingMode>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.AnimatorCullingMode>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.AnimatorCullingMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.AnimatorCullingMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AlwaysAnimate(System.IntPtr L)
	{
		// Each field getter pushes a fixed value and ignores its arguments, so reading
		// AnimatorCullingMode.AlwaysAnimate in Lua yields this value.
		LuaInterface.ToLua.Push(L, global::UnityEngine.AnimatorCullingMode.AlwaysAnimate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CullUpdateTransforms(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AnimatorCullingMode.CullUpdateTransforms);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CullCompletely(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AnimatorCullingMode.CullCompletely);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The number is cast straight to the enum with no range check, so IntToEnum(7) yields a
		// value outside the three names, a fraction such as 1.9 truncates to 1, and lua_tonumber
		// turns a non-number argument into 0.
		global::UnityEngine.AnimatorCullingMode arg0 = (global::UnityEngine.AnimatorCullingMode)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

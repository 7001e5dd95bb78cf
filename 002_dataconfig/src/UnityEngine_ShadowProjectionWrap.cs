/// <summary>
/// Exposes UnityEngine.ShadowProjection to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_ShadowProjectionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket one Lua table for the enum. CloseFit and StableFit are
		// registered with null setters, so Lua can read them but has no setter to change them.
		L.BeginEnum(typeof(global::UnityEngine.ShadowProjection));
		L.RegVar("CloseFit", get_CloseFit, null);
		L.RegVar("StableFit", get_StableFit, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Once the table is built, these two hooks send generic TypeTraits and StackTraits calls
		// for ShadowProjection to CheckType and Push below.
		LuaInterface.TypeTraits<global::UnityEngine.ShadowProjection>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.ShadowProjection>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.ShadowProjection arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.ShadowProjection), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CloseFit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.ShadowProjection.CloseFit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StableFit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.ShadowProjection.StableFit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, or 0 for a non-number, and the cast truncates toward zero,
		// so 1.9 becomes 1. Nothing here checks that the result names a defined member.
		global::UnityEngine.ShadowProjection arg0 = (global::UnityEngine.ShadowProjection)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

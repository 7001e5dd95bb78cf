/// <summary>
/// Exposes UnityEngine.LightType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_LightTypeWrap
{
	/// <summary>
	/// Builds the LightType enum table with six read-only named values plus IntToEnum, then
	/// installs the type's check and push hooks. It must run before Lua reads LightType.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.LightType));
		L.RegVar("Spot", get_Spot, null);
		L.RegVar("Directional", get_Directional, null);
		L.RegVar("Point", get_Point, null);
		L.RegVar("Area", get_Area, null);
		L.RegVar("Rectangle", get_Rectangle, null);
		L.RegVar("Disc", get_Disc, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// A static field on a generic class exists once per closed type, so these lines replace
		// any earlier LightType Check or Push delegate.
		LuaInterface.TypeTraits<global::UnityEngine.LightType>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.LightType>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.LightType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Passes the LightType type and the stack position pos to TypeChecker.CheckEnumType and
	/// returns its verdict.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.LightType), L, pos);
	}

	/// <summary>
	/// Like every accessor below, it ignores the stack, pushes a single constant and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Spot(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Spot);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Directional(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Directional);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Point(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Point);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Area(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Area);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Rectangle(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Rectangle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Disc(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.LightType.Disc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Any number is cast directly, whether it is named or not. A non-number reads as 0, and
		// 1.5 truncates to 1.
		global::UnityEngine.LightType arg0 = (global::UnityEngine.LightType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

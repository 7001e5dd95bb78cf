/// <summary>
/// Exposes UnityEngine.RenderTextureFormat to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_RenderTextureFormatWrap
{
	/// <summary>
	/// Registers RenderTextureFormat as a Lua enum table with one read-only field per member, plus
	/// IntToEnum. It then installs this file's Check and Push delegates into tolua's per-type trait
	/// tables. The trait assignments come after EndEnum and give tolua code that works on a generic
	/// T a way to check or push this enum.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the table; each RegVar and RegFunction below belongs to it until
		// EndEnum.
		L.BeginEnum(typeof(global::UnityEngine.RenderTextureFormat));
		// The null setter makes each member read-only from Lua; reading the field runs its getter,
		// which pushes the enum value.
		L.RegVar("ARGB32", get_ARGB32, null);
		L.RegVar("Depth", get_Depth, null);
		L.RegVar("ARGBHalf", get_ARGBHalf, null);
		L.RegVar("Shadowmap", get_Shadowmap, null);
		L.RegVar("RGB565", get_RGB565, null);
		L.RegVar("ARGB4444", get_ARGB4444, null);
		L.RegVar("ARGB1555", get_ARGB1555, null);
		L.RegVar("Default", get_Default, null);
		L.RegVar("ARGB2101010", get_ARGB2101010, null);
		L.RegVar("DefaultHDR", get_DefaultHDR, null);
		L.RegVar("ARGB64", get_ARGB64, null);
		L.RegVar("ARGBFloat", get_ARGBFloat, null);
		L.RegVar("RGFloat", get_RGFloat, null);
		L.RegVar("RGHalf", get_RGHalf, null);
		L.RegVar("RFloat", get_RFloat, null);
		L.RegVar("RHalf", get_RHalf, null);
		L.RegVar("R8", get_R8, null);
		L.RegVar("ARGBInt", get_ARGBInt, null);
		L.RegVar("RGInt", get_RGInt, null);
		L.RegVar("RInt", get_RInt, null);
		L.RegVar("BGRA32", get_BGRA32, null);
		L.RegVar("RGB111110Float", get_RGB111110Float, null);
		L.RegVar("RG32", get_RG32, null);
		L.RegVar("RGBAUShort", get_RGBAUShort, null);
		L.RegVar("RG16", get_RG16, null);
		// IntToEnum turns a Lua number into a RenderTextureFormat; the conversion is traced in the
		// method itself.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Sets the TypeTraits Check used to test whether a stack slot holds this enum type.
		LuaInterface.TypeTraits<global::UnityEngine.RenderTextureFormat>.Check = CheckType;
		// Sets the StackTraits Push so that pushing a RenderTextureFormat through the trait table
		// routes to Push below.
		LuaInterface.StackTraits<global::UnityEngine.RenderTextureFormat>.Push = Push;
	}

	/// <summary>
	/// Pushes through ToLua.Push, the same path the field getters and IntToEnum use, so a value
	/// reaches Lua in the same form whichever route sent it.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.RenderTextureFormat arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports, as a bool, whether the value at pos has this enum type, by calling CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.RenderTextureFormat), L, pos);
	}

	/// <summary>
	/// The enum getters have no try/catch; they read nothing from the stack and only push a
	/// constant member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGB32);
		// One value pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Depth(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.Depth);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGBHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGBHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shadowmap(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.Shadowmap);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGB565(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGB565);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB4444(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGB4444);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB1555(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGB1555);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Default(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.Default);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB2101010(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGB2101010);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultHDR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.DefaultHDR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB64(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGB64);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGBFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGBFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_R8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.R8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGBInt(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.ARGBInt);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGInt(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGInt);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RInt(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RInt);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BGRA32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.BGRA32);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGB111110Float(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGB111110Float);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RG32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RG32);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGBAUShort(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RGBAUShort);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RG16(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RenderTextureFormat.RG16);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates toward zero, so 2.7 becomes
		// underlying value 2 and -1.5 becomes -1. A slot holding something that is not a number
		// gives 0. Nothing limits the result to declared members, so any integer in range becomes
		// a RenderTextureFormat.
		global::UnityEngine.RenderTextureFormat arg0 = (global::UnityEngine.RenderTextureFormat)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The result is pushed with ToLua.Push, like the member getters, and returned as one
		// value.
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

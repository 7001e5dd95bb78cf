/// <summary>
/// Exposes UnityEngine.RuntimePlatform to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the RuntimePlatform table and EndEnum closes it; every RegVar between
		// them gets a getter and a null setter, so each platform value is readable but not
		// assignable from Lua.
		L.BeginEnum(typeof(global::UnityEngine.RuntimePlatform));
		// The string passed to RegVar is the key Lua code uses, and here each key matches its C#
		// member name.
		L.RegVar("OSXEditor", get_OSXEditor, null);
		L.RegVar("OSXPlayer", get_OSXPlayer, null);
		L.RegVar("WindowsPlayer", get_WindowsPlayer, null);
		L.RegVar("WindowsEditor", get_WindowsEditor, null);
		L.RegVar("OSXWebPlayer", get_OSXWebPlayer, null);
		L.RegVar("OSXDashboardPlayer", get_OSXDashboardPlayer, null);
		L.RegVar("WindowsWebPlayer", get_WindowsWebPlayer, null);
		L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
		L.RegVar("Android", get_Android, null);
		L.RegVar("LinuxPlayer", get_LinuxPlayer, null);
		L.RegVar("LinuxEditor", get_LinuxEditor, null);
		L.RegVar("WebGLPlayer", get_WebGLPlayer, null);
		L.RegVar("WSAPlayerX86", get_WSAPlayerX86, null);
		L.RegVar("WSAPlayerX64", get_WSAPlayerX64, null);
		L.RegVar("WSAPlayerARM", get_WSAPlayerARM, null);
		L.RegVar("PS4", get_PS4, null);
		L.RegVar("XboxOne", get_XboxOne, null);
		L.RegVar("tvOS", get_tvOS, null);
		L.RegVar("Switch", get_Switch, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Registering CheckType and Push in the trait slots lets generic tolua code that checks or
		// pushes a RuntimePlatform use the enum-specific helpers defined below.
		LuaInterface.TypeTraits<global::UnityEngine.RuntimePlatform>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.RuntimePlatform>.Push = Push;
	}

	/// <summary>
	/// Pushes through the enum overload of ToLua.Push, so Lua receives the value in tolua's enum
	/// form.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.RuntimePlatform arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// CheckEnumType tests whether the Lua value at pos is a RuntimePlatform enum value and returns
	/// the result as a bool.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.RuntimePlatform), L, pos);
	}

	/// <summary>
	/// Each getter ignores its arguments, pushes one fixed enum value and returns 1 for that single
	/// result; adding a platform needs a new getter here and a matching RegVar in Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXEditor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WindowsPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WindowsEditor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXWebPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.OSXWebPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXDashboardPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.OSXDashboardPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WindowsWebPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WindowsWebPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IPhonePlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Android(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinuxPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinuxEditor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebGLPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WebGLPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerX86(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WSAPlayerX86);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerX64(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WSAPlayerX64);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerARM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.WSAPlayerARM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PS4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.PS4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_XboxOne(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.XboxOne);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tvOS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.tvOS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Switch(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.RuntimePlatform.Switch);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber returns a double and the cast truncates it toward zero without checking
		// that a member exists: 2.8 becomes the value with integer 2, and a non-numeric argument
		// reads as 0.
		global::UnityEngine.RuntimePlatform arg0 = (global::UnityEngine.RuntimePlatform)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast value is pushed as an enum even when it matches no named member, so Lua may
		// hold a RuntimePlatform that has no registered name.
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

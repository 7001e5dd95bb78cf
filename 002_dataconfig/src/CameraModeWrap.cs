/// <summary>
/// Exposes the CameraMode enum to Lua as a read-only table of its four named values plus an
/// IntToEnum converter. It also installs check and push hooks, so other bindings can pass
/// CameraMode values across the Lua boundary.
/// </summary>
public class CameraModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(CameraMode));
		// A null setter makes each member read-only from Lua.
		L.RegVar("Camera3D", new LuaInterface.LuaCSFunction(get_Camera3D), null);
		L.RegVar("Camera2_5D", new LuaInterface.LuaCSFunction(get_Camera2_5D), null);
		L.RegVar("CameraCustom2_5D", new LuaInterface.LuaCSFunction(get_CameraCustom2_5D), null);
		L.RegVar("CameraLock2_5D", new LuaInterface.LuaCSFunction(get_CameraLock2_5D), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// From here on, generic ToLua code checking a CameraMode argument calls CheckType, which
		// defers to CheckEnumType.
		LuaInterface.TypeTraits<CameraMode>.Check = CheckType;
		LuaInterface.StackTraits<CameraMode>.Push = Push;
	}
	static void Push(System.IntPtr L, CameraMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(CameraMode), L, pos);
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Camera3D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CameraMode.Camera3D);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Camera2_5D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CameraMode.Camera2_5D);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CameraCustom2_5D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CameraMode.CameraCustom2_5D);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CameraLock2_5D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CameraMode.CameraLock2_5D);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-numeric argument, and the cast truncates toward zero, so
		// 2.9 becomes 2. No range check is made, so any int yields a CameraMode, even one matching
		// none of the four names.
		CameraMode arg0 = (CameraMode)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

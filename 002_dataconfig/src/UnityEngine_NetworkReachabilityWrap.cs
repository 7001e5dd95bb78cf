/// <summary>
/// Exposes UnityEngine.NetworkReachability to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_NetworkReachabilityWrap
{
	/// <summary>
	/// Registers the enum as a Lua table of read-only values plus IntToEnum. It then stores
	/// CheckType and Push in TypeTraits and StackTraits, so generic tolua checks and pushes for
	/// this enum type go through them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.NetworkReachability));
		L.RegVar("NotReachable", get_NotReachable, null);
		L.RegVar("ReachableViaCarrierDataNetwork", get_ReachableViaCarrierDataNetwork, null);
		L.RegVar("ReachableViaLocalAreaNetwork", get_ReachableViaLocalAreaNetwork, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UnityEngine.NetworkReachability>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.NetworkReachability>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.NetworkReachability arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.NetworkReachability), L, pos);
	}

	/// <summary>
	/// Each value getter ignores the stack, pushes one enum value and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NotReachable(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.NetworkReachability.NotReachable);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReachableViaCarrierDataNetwork(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.NetworkReachability.ReachableViaCarrierDataNetwork);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReachableViaLocalAreaNetwork(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork);
		return 1;
	}

	/// <summary>
	/// Casts the Lua number to the enum without validating it. The cast truncates toward zero, so
	/// 1.9 becomes 1, and a number with no named member still yields an enum value. lua_tonumber
	/// gives 0 for a non-number argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		global::UnityEngine.NetworkReachability arg0 = (global::UnityEngine.NetworkReachability)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

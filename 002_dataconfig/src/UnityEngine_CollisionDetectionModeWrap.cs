/// <summary>
/// Exposes UnityEngine.CollisionDetectionMode to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_CollisionDetectionModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so the four named values and IntToEnum
		// all attach to this enum's table.
		L.BeginEnum(typeof(global::UnityEngine.CollisionDetectionMode));
		L.RegVar("Discrete", get_Discrete, null);
		L.RegVar("Continuous", get_Continuous, null);
		L.RegVar("ContinuousDynamic", get_ContinuousDynamic, null);
		L.RegVar("ContinuousSpeculative", get_ContinuousSpeculative, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installing Check and Push in the generic trait slots lets code that works through
		// TypeTraits and StackTraits for this enum reach CheckType and Push below.
		LuaInterface.TypeTraits<global::UnityEngine.CollisionDetectionMode>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.CollisionDetectionMode>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.CollisionDetectionMode arg)
	{
		// This uses ToLua.Push, the same call the named-value getters use.
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Slot pos is tested against this exact enum type through CheckEnumType.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.CollisionDetectionMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Discrete(System.IntPtr L)
	{
		// Each named-value getter pushes one fixed value and returns 1, without reading the stack.
		LuaInterface.ToLua.Push(L, global::UnityEngine.CollisionDetectionMode.Discrete);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Continuous(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.CollisionDetectionMode.Continuous);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ContinuousDynamic(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.CollisionDetectionMode.ContinuousDynamic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ContinuousSpeculative(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.CollisionDetectionMode.ContinuousSpeculative);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a slot that is not a number, and the double is cast straight
		// to the enum, so a number that matches no named value still becomes an enum value.
		global::UnityEngine.CollisionDetectionMode arg0 = (global::UnityEngine.CollisionDetectionMode)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

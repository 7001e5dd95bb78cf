/// <summary>
/// Exposes UnityEngine.AI.ObstacleAvoidanceType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_AI_ObstacleAvoidanceTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Five named values are registered as read-only fields through null setters, plus
		// IntToEnum for converting numbers.
		L.BeginEnum(typeof(global::UnityEngine.AI.ObstacleAvoidanceType));
		L.RegVar("NoObstacleAvoidance", get_NoObstacleAvoidance, null);
		L.RegVar("LowQualityObstacleAvoidance", get_LowQualityObstacleAvoidance, null);
		L.RegVar("MedQualityObstacleAvoidance", get_MedQualityObstacleAvoidance, null);
		L.RegVar("GoodQualityObstacleAvoidance", get_GoodQualityObstacleAvoidance, null);
		L.RegVar("HighQualityObstacleAvoidance", get_HighQualityObstacleAvoidance, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static fields of generic types, so the last assignment wins: whichever
		// Register call runs last decides how ObstacleAvoidanceType is checked and pushed.
		LuaInterface.TypeTraits<global::UnityEngine.AI.ObstacleAvoidanceType>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.AI.ObstacleAvoidanceType>.Push = Push;
	}

	/// <summary>
	/// Push forwards to ToLua.Push and matches the delegate signature that
	/// StackTraits&lt;T&gt;.Push is assigned.
	/// </summary>
	static void Push(System.IntPtr L, global::UnityEngine.AI.ObstacleAvoidanceType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// CheckEnumType tests the value at pos against this enum's Type and returns a bool instead
		// of raising an error.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.AI.ObstacleAvoidanceType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NoObstacleAvoidance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LowQualityObstacleAvoidance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.ObstacleAvoidanceType.LowQualityObstacleAvoidance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MedQualityObstacleAvoidance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.ObstacleAvoidanceType.MedQualityObstacleAvoidance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GoodQualityObstacleAvoidance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.ObstacleAvoidanceType.GoodQualityObstacleAvoidance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HighQualityObstacleAvoidance(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.ObstacleAvoidanceType.HighQualityObstacleAvoidance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The double from lua_tonumber is truncated by the cast, so 3.7 becomes 3, with no check
		// that 3 names a member; a non-number at index 1 gives 0 from lua_tonumber.
		global::UnityEngine.AI.ObstacleAvoidanceType arg0 = (global::UnityEngine.AI.ObstacleAvoidanceType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

/// <summary>
/// Exposes TimeCostType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class TimeCostTypeWrap
{
	/// <summary>
	/// Registers the five values as read-only Lua fields (each has a null setter) plus IntToEnum.
	/// It then installs this type's check and push delegates, so tolua's generic TypeTraits and
	/// StackTraits paths can move TimeCostType values.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::TimeCostType));
		L.RegVar("ClearData", get_ClearData, null);
		L.RegVar("StartLevel", get_StartLevel, null);
		L.RegVar("Three", get_Three, null);
		L.RegVar("PreLoadGetHitSkill", get_PreLoadGetHitSkill, null);
		L.RegVar("PreLoadMultiLevelMonsterSkill", get_PreLoadMultiLevelMonsterSkill, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::TimeCostType>.Check = CheckType;
		LuaInterface.StackTraits<global::TimeCostType>.Push = Push;
	}

	static void Push(System.IntPtr L, global::TimeCostType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::TimeCostType), L, pos);
	}

	/// <summary>
	/// The attribute marks each getter as a callback that native Lua code calls into. Each getter
	/// pushes one value and returns 1, the number of results it left on the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClearData(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::TimeCostType.ClearData);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartLevel(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::TimeCostType.StartLevel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Three(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::TimeCostType.Three);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PreLoadGetHitSkill(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::TimeCostType.PreLoadGetHitSkill);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PreLoadMultiLevelMonsterSkill(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::TimeCostType.PreLoadMultiLevelMonsterSkill);
		return 1;
	}

	/// <summary>
	/// Converts without a range check. lua_tonumber yields 0 for a non-number, which gives
	/// ClearData. The double is truncated, so 2.9 becomes 2, which is Three. A number such as 9
	/// becomes a TimeCostType with no named value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		global::TimeCostType arg0 = (global::TimeCostType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

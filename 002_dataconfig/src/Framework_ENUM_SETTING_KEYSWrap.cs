/// <summary>
/// Exposes Framework.ENUM_SETTING_KEYS to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class Framework_ENUM_SETTING_KEYSWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::Framework.ENUM_SETTING_KEYS));
		L.RegVar("ENUM_MOVE_DEBUG_ISOPEN", get_ENUM_MOVE_DEBUG_ISOPEN, null);
		L.RegVar("ENUM_MOVE__HERO_DEBUG_ISOPEN", get_ENUM_MOVE__HERO_DEBUG_ISOPEN, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Points the generic TypeTraits and StackTraits for this enum at CheckType and Push below.
		// Generic checks such as TypeChecker.CheckTypes<ENUM_SETTING_KEYS> then go through
		// CheckEnumType.
		LuaInterface.TypeTraits<global::Framework.ENUM_SETTING_KEYS>.Check = CheckType;
		LuaInterface.StackTraits<global::Framework.ENUM_SETTING_KEYS>.Push = Push;
	}

	static void Push(System.IntPtr L, global::Framework.ENUM_SETTING_KEYS arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::Framework.ENUM_SETTING_KEYS), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENUM_MOVE_DEBUG_ISOPEN(System.IntPtr L)
	{
		// Each value is a read-only var: the setter slot in RegVar is null.
		LuaInterface.ToLua.Push(L, global::Framework.ENUM_SETTING_KEYS.ENUM_MOVE_DEBUG_ISOPEN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENUM_MOVE__HERO_DEBUG_ISOPEN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::Framework.ENUM_SETTING_KEYS.ENUM_MOVE__HERO_DEBUG_ISOPEN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the cast does not check that the value is a
		// defined member. IntToEnum(99) yields an enum holding 99, not an error, and 1.5 becomes
		// 1.
		global::Framework.ENUM_SETTING_KEYS arg0 = (global::Framework.ENUM_SETTING_KEYS)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

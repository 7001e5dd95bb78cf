/// <summary>
/// Exposes XCharacterType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class XCharacterTypeWrap
{
	/// <summary>
	/// Registers the enum's one member and IntToEnum between BeginEnum and EndEnum. It then points
	/// the generic TypeTraits and StackTraits hooks for XCharacterType at CheckType and Push below.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::XCharacterType));
		L.RegVar("showActor", get_showActor, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::XCharacterType>.Check = CheckType;
		LuaInterface.StackTraits<global::XCharacterType>.Push = Push;
	}

	static void Push(System.IntPtr L, global::XCharacterType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::XCharacterType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_showActor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::XCharacterType.showActor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The number at index 1 is cast through the enum's integer type, which drops any fraction.
		// So 0 or 0.7 gives showActor, while 1 gives an enum value with no named member.
		global::XCharacterType arg0 = (global::XCharacterType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

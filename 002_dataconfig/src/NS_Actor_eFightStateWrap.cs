/// <summary>
/// Exposes NS_Actor.eFightState to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class NS_Actor_eFightStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the enum's table; each RegVar below has a null setter, so Lua can read eAutoFight
		// and eFighting but not assign them.
		L.BeginEnum(typeof(global::NS_Actor.eFightState));
		L.RegVar("eAutoFight", get_eAutoFight, null);
		L.RegVar("eFighting", get_eFighting, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks make tolua's generic type checks and pushes for this enum go through
		// CheckType and Push below.
		LuaInterface.TypeTraits<global::NS_Actor.eFightState>.Check = CheckType;
		LuaInterface.StackTraits<global::NS_Actor.eFightState>.Push = Push;
	}

	static void Push(System.IntPtr L, global::NS_Actor.eFightState arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::NS_Actor.eFightState), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eAutoFight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.eFightState.eAutoFight);
		// A Lua C function returns how many values it left on the stack, here one.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eFighting(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.eFightState.eFighting);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives a double, 0 when slot 1 is not a number; the cast truncates toward
		// zero, so 1.9 becomes value 1, and the result is not checked against the declared
		// members.
		global::NS_Actor.eFightState arg0 = (global::NS_Actor.eFightState)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

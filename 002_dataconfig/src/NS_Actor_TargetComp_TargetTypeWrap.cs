/// <summary>
/// Exposes NS_Actor.TargetComp.TargetType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class NS_Actor_TargetComp_TargetTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the value getters and IntToEnum, so they attach to the
		// enum's Lua table.
		L.BeginEnum(typeof(global::NS_Actor.TargetComp.TargetType));
		// Each value gets a getter and a null setter, so Lua can read the enum values but cannot
		// assign them.
		L.RegVar("E_ACTOR_PRE_TARGET", get_E_ACTOR_PRE_TARGET, null);
		L.RegVar("E_ACTOR_AI_TARGET", get_E_ACTOR_AI_TARGET, null);
		L.RegVar("E_ACTOR_LOCKENEMY_TARGET", get_E_ACTOR_LOCKENEMY_TARGET, null);
		L.RegVar("E_ACTOR_WEAKLOCKENEMY_TARGET", get_E_ACTOR_WEAKLOCKENEMY_TARGET, null);
		L.RegVar("E_ACTOR_PROGNSISENEMY_TARGET", get_E_ACTOR_PROGNSISENEMY_TARGET, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After these two assignments, generic tolua code that checks or pushes a TargetType goes
		// through CheckType and Push below.
		LuaInterface.TypeTraits<global::NS_Actor.TargetComp.TargetType>.Check = CheckType;
		LuaInterface.StackTraits<global::NS_Actor.TargetComp.TargetType>.Push = Push;
	}

	static void Push(System.IntPtr L, global::NS_Actor.TargetComp.TargetType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Used as the TypeTraits check; it tests whether the value at pos is a TargetType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::NS_Actor.TargetComp.TargetType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_E_ACTOR_PRE_TARGET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_E_ACTOR_AI_TARGET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.TargetComp.TargetType.E_ACTOR_AI_TARGET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_E_ACTOR_LOCKENEMY_TARGET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_E_ACTOR_WEAKLOCKENEMY_TARGET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.TargetComp.TargetType.E_ACTOR_WEAKLOCKENEMY_TARGET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_E_ACTOR_PROGNSISENEMY_TARGET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_Actor.TargetComp.TargetType.E_ACTOR_PROGNSISENEMY_TARGET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a value that is not a number, and the double is cast straight
		// to the enum. So 2.7 becomes 2, and a number that names no member still yields a
		// TargetType value; this wrapper has no try/catch.
		global::NS_Actor.TargetComp.TargetType arg0 = (global::NS_Actor.TargetComp.TargetType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

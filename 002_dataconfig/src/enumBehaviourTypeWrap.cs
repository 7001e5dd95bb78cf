/// <summary>
/// Exposes enumBehaviourType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class enumBehaviourTypeWrap
{
	/// <summary>
	/// Fills the Lua table for the enum with one read-only field per member plus IntToEnum, then
	/// installs the check and push hooks that tolua's generic conversions use whenever an
	/// enumBehaviourType argument or result crosses between C# and Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the table that the RegVar and RegFunction calls below write into, and
		// EndEnum closes it, so every registration has to sit between the two calls.
		L.BeginEnum(typeof(global::enumBehaviourType));
		// Passing null as the setter makes each field read-only from Lua; the getter pushes the
		// value each time the field is read, so Lua sees the C# numbering, eIdle 0 through
		// eBePrincessHug 12.
		L.RegVar("eIdle", get_eIdle, null);
		L.RegVar("eReadyFight", get_eReadyFight, null);
		L.RegVar("eDodge", get_eDodge, null);
		L.RegVar("eGather", get_eGather, null);
		L.RegVar("eRest", get_eRest, null);
		L.RegVar("eSwim", get_eSwim, null);
		L.RegVar("eSpa", get_eSpa, null);
		L.RegVar("eInteractSit", get_eInteractSit, null);
		L.RegVar("eFurnitureInteract", get_eFurnitureInteract, null);
		L.RegVar("eMIRequestor", get_eMIRequestor, null);
		L.RegVar("eMIResponder", get_eMIResponder, null);
		L.RegVar("ePrincessHug", get_ePrincessHug, null);
		L.RegVar("eBePrincessHug", get_eBePrincessHug, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After these two assignments, typed checks and pushes of this enum go through CheckType
		// and Push below.
		LuaInterface.TypeTraits<global::enumBehaviourType>.Check = CheckType;
		LuaInterface.StackTraits<global::enumBehaviourType>.Push = Push;
	}

	/// <summary>
	/// Reached through StackTraits when C# hands an enumBehaviourType to Lua, as a return value or
	/// a callback argument.
	/// </summary>
	static void Push(System.IntPtr L, global::enumBehaviourType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Tells whether the Lua value at stack slot pos can be taken as this enum; tolua's argument
	/// checks call it through TypeTraits.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::enumBehaviourType), L, pos);
	}

	/// <summary>
	/// The attribute lets native Lua call back into these static methods in AOT builds such as
	/// IL2CPP; each getter pushes one value and returns 1, the number of results Lua receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eIdle(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eIdle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eReadyFight(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eReadyFight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eDodge(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eDodge);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eGather(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eGather);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eRest(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eRest);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSwim(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eSwim);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eSpa(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eSpa);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eInteractSit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eInteractSit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eFurnitureInteract(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eFurnitureInteract);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMIRequestor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eMIRequestor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eMIResponder(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eMIResponder);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ePrincessHug(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.ePrincessHug);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eBePrincessHug(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::enumBehaviourType.eBePrincessHug);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a double and casts it with no range check: 2 gives eDodge, 2.7 is
		// truncated to 2 and also gives eDodge, a value Lua cannot convert reads as 0 and gives
		// eIdle, and 20 gives an enum value that matches no member.
		global::enumBehaviourType arg0 = (global::enumBehaviourType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}

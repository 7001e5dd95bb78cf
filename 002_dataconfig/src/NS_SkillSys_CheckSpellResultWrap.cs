    /*
     * Exposes the NS_SkillSys.CheckSpellResult enum to Lua as a table of read-only constants plus
     * an IntToEnum converter, all registered by Register. Each named constant has its own getter
     * callback that pushes the matching enum value. Register also installs this type's check and
     * push helpers in ToLua's generic traits, so Register has to run before those generic paths
     * handle this enum. IntToEnum goes the other way, turning a plain Lua number into the enum.
     */
    using System;
    using LuaInterface;

public class NS_SkillSys_CheckSpellResultWrap
{
	public static void Register(LuaState L)
    {
		L.BeginEnum(typeof(NS_SkillSys.CheckSpellResult));
		// A null setter makes each member read-only from Lua.
		L.RegVar("Success", get_Success, null);
		L.RegVar("InCoolDown", get_InCoolDown, null);
		L.RegVar("ConsumeNotEnough", get_ConsumeNotEnough, null);
		L.RegVar("InvalidSpellInfo", get_InvalidSpellInfo, null);
		L.RegVar("InvalidParam", get_InvalidParam, null);
		L.RegVar("InvalidCaster", get_InvalidCaster, null);
		L.RegVar("InvalidBreak", get_InvalidBreak, null);
		L.RegVar("InvalidTarget", get_InvalidTarget, null);
		L.RegVar("ForbidCast", get_ForbidCast, null);
		L.RegVar("InvalidPriority", get_InvalidPriority, null);
		L.RegVar("BaTiAvoid", get_BaTiAvoid, null);
		L.RegVar("NoSkillCtrl", get_NoSkillCtrl, null);
		L.RegVar("PkScene", get_PkScene, null);
		L.RegVar("ResitanceImmuneAvoid", get_ResitanceImmuneAvoid, null);
		L.RegVar("UnknowError", get_UnknowError, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait slots are what ToLua's generic code reads when it checks or pushes a
		// CheckSpellResult, so the two helpers below only take effect once assigned here.
		TypeTraits<NS_SkillSys.CheckSpellResult>.Check = CheckType;
		StackTraits<NS_SkillSys.CheckSpellResult>.Push = Push;
	}

	static void Push(IntPtr L, NS_SkillSys.CheckSpellResult arg)
    {
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at pos can be taken as this enum type, using ToLua's enum type
	/// check.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
    {
		return TypeChecker.CheckEnumType(typeof(NS_SkillSys.CheckSpellResult), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Success(IntPtr L)
    {
		// Each getter pushes one constant and reports one result.
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.Success);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InCoolDown(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InCoolDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeNotEnough(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.ConsumeNotEnough);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidSpellInfo(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidSpellInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidParam(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidParam);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidCaster(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidCaster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidBreak(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidBreak);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidTarget(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidTarget);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForbidCast(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.ForbidCast);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvalidPriority(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.InvalidPriority);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaTiAvoid(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.BaTiAvoid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoSkillCtrl(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.NoSkillCtrl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PkScene(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.PkScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResitanceImmuneAvoid(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.ResitanceImmuneAvoid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnknowError(IntPtr L)
    {
		ToLua.Push(L, NS_SkillSys.CheckSpellResult.UnknowError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
    {
		// lua_tonumber gives 0 for a value that is not a number or a numeric string, so
		// IntToEnum("x") yields the member whose value is 0, if any; a fraction such as 2.9 is
		// truncated to 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does not check the range: 99 becomes a CheckSpellResult value of 99 even
		// with no member of that value.
		NS_SkillSys.CheckSpellResult o = (NS_SkillSys.CheckSpellResult)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

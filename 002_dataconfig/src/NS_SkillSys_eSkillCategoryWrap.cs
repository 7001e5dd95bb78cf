/*
 * Exposes the NS_SkillSys.eSkillCategory enum to Lua as read-only constants and an IntToEnum
 * converter. Register also installs this type's check and push helpers in ToLua's generic traits.
 */
using System;
using LuaInterface;

public class NS_SkillSys_eSkillCategoryWrap 
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(NS_SkillSys.eSkillCategory));
        L.RegVar("eNormalSkill", get_eNormalSkill, null);
        L.RegVar("eCommonSkill", get_eCommonSkill, null);
        L.RegVar("eMoveSkill", get_eMoveSkill, null);
        L.RegVar("eStopMoveSkill", get_eStopMoveSkill, null);
        L.RegVar("eActionSkill", get_eActionSkill, null);
        L.RegVar("eGetHitShift", get_eGetHitShift, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // Until these assignments run, the two helpers below are not used by ToLua's generic check
        // and push code for this enum.
        TypeTraits<NS_SkillSys.eSkillCategory>.Check = CheckType;
        StackTraits<NS_SkillSys.eSkillCategory>.Push = Push;
    }

    static void Push(IntPtr L, NS_SkillSys.eSkillCategory arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(NS_SkillSys.eSkillCategory), L, pos);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eNormalSkill(IntPtr L)
    {
        // Each getter pushes one constant and reports one result.
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eNormalSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eCommonSkill(IntPtr L)
    {
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eCommonSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eMoveSkill(IntPtr L)
    {
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eMoveSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eStopMoveSkill(IntPtr L)
    {
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eStopMoveSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eActionSkill(IntPtr L)
    {
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eActionSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eGetHitShift(IntPtr L)
    {
        ToLua.Push(L, NS_SkillSys.eSkillCategory.eGetHitShift);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber gives 0 for a non-numeric argument, and the cast drops any fraction, so 4.6
        // becomes 4.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The enum cast does not check the range, so a number with no matching member still yields
        // an eSkillCategory value.
        NS_SkillSys.eSkillCategory o = (NS_SkillSys.eSkillCategory)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}

/*
 * Exposes the RelationAtkResult enum to Lua as five named constants plus IntToEnum, which converts
 * a plain number into the enum. Register also installs the check and push hooks that generic code
 * can use to read and return this enum.
 */
using System;
using LuaInterface;

public class NS_Battle_CampRelation_RelationAtkResultWrap
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(NS_Battle.CampRelation.RelationAtkResult));
        // Passing null as the setter makes each constant read-only from Lua.
        L.RegVar("NONE", get_NONE, null);
        L.RegVar("TEAM_MEMBER", get_TEAM_MEMBER, null);
        L.RegVar("FACTION", get_FACTION, null);
        L.RegVar("ENEMY", get_ENEMY, null);
        L.RegVar("HATRED", get_HATRED, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These hooks are set only when Register runs, after EndEnum.
        TypeTraits<NS_Battle.CampRelation.RelationAtkResult>.Check = CheckType;
        StackTraits<NS_Battle.CampRelation.RelationAtkResult>.Push = Push;
    }

    static void Push(IntPtr L, NS_Battle.CampRelation.RelationAtkResult arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(NS_Battle.CampRelation.RelationAtkResult), L, pos);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NONE(IntPtr L)
    {
        ToLua.Push(L, NS_Battle.CampRelation.RelationAtkResult.NONE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TEAM_MEMBER(IntPtr L)
    {
        ToLua.Push(L, NS_Battle.CampRelation.RelationAtkResult.TEAM_MEMBER);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FACTION(IntPtr L)
    {
        ToLua.Push(L, NS_Battle.CampRelation.RelationAtkResult.FACTION);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ENEMY(IntPtr L)
    {
        ToLua.Push(L, NS_Battle.CampRelation.RelationAtkResult.ENEMY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HATRED(IntPtr L)
    {
        ToLua.Push(L, NS_Battle.CampRelation.RelationAtkResult.HATRED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber does not check the slot, and the enum cast accepts any int. For example,
        // IntToEnum(7) yields an enum holding 7 whether or not a member has that value, and 2.9
        // becomes 2.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        NS_Battle.CampRelation.RelationAtkResult o = (NS_Battle.CampRelation.RelationAtkResult)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}

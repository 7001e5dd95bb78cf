/*
 * Exposes the C# enum EnumBlackBoard to Lua through the ToLua binding layer. Register builds a Lua
 * enum table in which each named member is a read-only field backed by its own static getter. It
 * also adds an IntToEnum function for turning numbers into enum values, then installs the Push and
 * CheckType hooks into ToLua's generic traits. Each getter and IntToEnum is a Lua C function that
 * pushes exactly one value onto the Lua stack and returns 1 to report that count. The class keeps
 * no state: all members are static and only read the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// The class is never instantiated; Register is the entry point that wires the other members into
/// Lua.
/// </summary>
public class EnumBlackBoardWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code can read EnumBlackBoard fields. The
	/// registrations depend on sitting between BeginEnum and EndEnum, which open and close the
	/// table for this type.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginEnum opens the Lua table for this enum type, and every RegVar and RegFunction call
		// up to EndEnum is added to that table.
		L.BeginEnum(typeof(EnumBlackBoard));
		// Passing null as the setter gives the field a getter only, so Lua can read the member
		// value but this binding offers no way to assign it. Every RegVar below follows the same
		// pattern, so adding a member to EnumBlackBoard needs both a line here and a matching
		// getter.
		L.RegVar("eNone", new LuaCSFunction(get_eNone), null);
		L.RegVar("eTriggerActor", new LuaCSFunction(get_eTriggerActor), null);
		L.RegVar("eAITimeBegin", new LuaCSFunction(get_eAITimeBegin), null);
		L.RegVar("eTriggeredTimes", new LuaCSFunction(get_eTriggeredTimes), null);
		L.RegVar("eTotleTriggerTimes", new LuaCSFunction(get_eTotleTriggerTimes), null);
		L.RegVar("eTimer", new LuaCSFunction(get_eTimer), null);
		L.RegVar("eGetHit", new LuaCSFunction(get_eGetHit), null);
        L.RegVar("eBatchMonsterGuard", new LuaCSFunction(get_eBatchMonsterGuard), null);
        L.RegVar("eBulletMoveRoute", new LuaCSFunction(get_eBulletMoveRoute), null);
        L.RegVar("eAIHurtCotrol", new LuaCSFunction(get_eAIHurtCotrol), null);
        L.RegVar("eIsServerCtrl", new LuaCSFunction(get_eIsServerCtrl), null);

        L.RegVar("eCollisionTimes", new LuaCSFunction(get_eCollisionTimes), null);
		L.RegVar("eGetHitTimes", new LuaCSFunction(get_eGetHitTimes), null);
		L.RegVar("eTimerTimes", new LuaCSFunction(get_eTimerTimes), null);
		L.RegVar("eComboSkillIndex", new LuaCSFunction(get_eComboSkillIndex), null);
		L.RegVar("eComboSkillList", new LuaCSFunction(get_eComboSkillList), null);
		L.RegVar("eHPEvenSkillID", new LuaCSFunction(get_eHPEvenSkillID), null);
		L.RegVar("eState", new LuaCSFunction(get_eState), null);
		L.RegVar("eHpTriggerType", new LuaCSFunction(get_eHpTriggerType), null);
		L.RegVar("eSkillTriggerType", new LuaCSFunction(get_eSkillTriggerType), null);
		L.RegVar("eTargetActorId", new LuaCSFunction(get_eTargetActorId), null);
		L.RegVar("eIsTargetChoose", new LuaCSFunction(get_eIsTargetChoose), null);
		L.RegVar("eIsChooseNormalSkill", new LuaCSFunction(get_eIsChooseNormalSkill), null);
		L.RegVar("eTargetActorRadius", new LuaCSFunction(get_eTargetActorRadius), null);
		L.RegVar("eBeAttack", new LuaCSFunction(get_eBeAttack), null);
		L.RegVar("eGuardRaduiHC", new LuaCSFunction(get_eGuardRaduiHC), null);
		L.RegVar("eGuardOriginPoint", new LuaCSFunction(get_eGuardOriginPoint), null);
		L.RegVar("eChaseRadiu", new LuaCSFunction(get_eChaseRadiu), null);
		L.RegVar("eUseAnger", new LuaCSFunction(get_eUseAnger), null);
		L.RegVar("eBoolBackToOrigin", new LuaCSFunction(get_eBoolBackToOrigin), null);
		L.RegVar("eBoolBackToChoose", new LuaCSFunction(get_eBoolBackToChoose), null);
		L.RegVar("eCurrentSkillId", new LuaCSFunction(get_eCurrentSkillId), null);
		L.RegVar("eIsFollowTarget", new LuaCSFunction(get_eIsFollowTarget), null);
		L.RegVar("eFollowDistance", new LuaCSFunction(get_eFollowDistance), null);
		L.RegVar("eFollowMaxDis", new LuaCSFunction(get_eFollowMaxDis), null);
		L.RegVar("eFenShenGuardDis", new LuaCSFunction(get_eFenShenGuardDis), null);
		L.RegVar("eIsInFollowing", new LuaCSFunction(get_eIsInFollowing), null);
		L.RegVar("eIsFSPVPMode", new LuaCSFunction(get_eIsFSPVPMode), null);
		L.RegVar("eIsShenShou", new LuaCSFunction(get_eIsShenShou), null);
		L.RegVar("eFollowPosIndex", new LuaCSFunction(get_eFollowPosIndex), null);
		L.RegVar("eIsTaunt", new LuaCSFunction(get_eIsTaunt), null);
		L.RegVar("eIsIgnoreDetectionArrive", new LuaCSFunction(get_eIsIgnoreDetectionArrive), null);
		L.RegVar("eShenShouTargetActor", new LuaCSFunction(get_eShenShouTargetActor), null);
		// eMax is registered like any other member: Lua gets its value from get_eMax, not from a
		// count worked out here.
		L.RegVar("eMax", new LuaCSFunction(get_eMax), null);
		// IntToEnum is registered as a function rather than a field, so Lua calls it with a number
		// argument to get a value of this enum type.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These static delegates are assigned after EndEnum. They send ToLua's generic type check
		// and push for EnumBlackBoard to CheckType and Push below, so values that pass between C#
		// and Lua through generic code go through this wrapper.
		TypeTraits<EnumBlackBoard>.Check = CheckType;
		StackTraits<EnumBlackBoard>.Push = Push;
    }

	/// <summary>
	/// Push hook for StackTraits; it forwards to ToLua.Push, so generic push sites give the same
	/// result as the getters in this class.
	/// </summary>
	static void Push(IntPtr L, EnumBlackBoard arg)
    {
        ToLua.Push(L, arg);
    }

    /// <summary>
    /// Check hook for TypeTraits; it reports whether the Lua value at stack index pos is an
    /// EnumBlackBoard without converting it.
    /// </summary>
    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(EnumBlackBoard), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for a static method passed as a LuaCSFunction. The return value 1 tells
	/// Lua how many results were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eNone(IntPtr L)
	{
		// Nothing is read from the stack, so any arguments Lua passes are ignored and the result
		// never depends on them.
		ToLua.Push(L, EnumBlackBoard.eNone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTriggerActor(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTriggerActor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eAITimeBegin(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eAITimeBegin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTriggeredTimes(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTriggeredTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTotleTriggerTimes(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTotleTriggerTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTimer(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTimer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eGetHit(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eGetHit);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eBatchMonsterGuard(IntPtr L)
    {
        ToLua.Push(L, EnumBlackBoard.eBatchMonsterGuard);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eBulletMoveRoute(IntPtr L)
    {
        ToLua.Push(L, EnumBlackBoard.eBulletMoveRoute);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eAIHurtCotrol(IntPtr L)
    {
        ToLua.Push(L, EnumBlackBoard.eAIHurtCotrol);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eIsServerCtrl(IntPtr L)
    {
        ToLua.Push(L, EnumBlackBoard.eIsServerCtrl);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eCollisionTimes(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eCollisionTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eGetHitTimes(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eGetHitTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTimerTimes(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTimerTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eComboSkillIndex(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eComboSkillIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eComboSkillList(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eComboSkillList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHPEvenSkillID(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eHPEvenSkillID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eState(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eHpTriggerType(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eHpTriggerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eSkillTriggerType(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eSkillTriggerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTargetActorId(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTargetActorId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsTargetChoose(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsTargetChoose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsChooseNormalSkill(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsChooseNormalSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eTargetActorRadius(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eTargetActorRadius);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBeAttack(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eBeAttack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eGuardRaduiHC(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eGuardRaduiHC);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eGuardOriginPoint(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eGuardOriginPoint);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eChaseRadiu(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eChaseRadiu);
		return 1;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eUseAnger(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eUseAnger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eBoolBackToOrigin(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eBoolBackToOrigin);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_eBoolBackToChoose(IntPtr L)
    {
        ToLua.Push(L, EnumBlackBoard.eBoolBackToChoose);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eCurrentSkillId(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eCurrentSkillId);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsFollowTarget(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsFollowTarget);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFollowDistance(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eFollowDistance);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFollowMaxDis(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eFollowMaxDis);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFenShenGuardDis(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eFenShenGuardDis);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsInFollowing(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsInFollowing);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsFSPVPMode(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsFSPVPMode);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsShenShou(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsShenShou);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eFollowPosIndex(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eFollowPosIndex);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsTaunt(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsTaunt);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eIsIgnoreDetectionArrive(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eIsIgnoreDetectionArrive);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eShenShouTargetActor(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eShenShouTargetActor);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eMax(IntPtr L)
	{
		ToLua.Push(L, EnumBlackBoard.eMax);
		return 1;
	}

	/// <summary>
	/// Reads one argument and pushes one enum result. Nothing checks that the number matches a
	/// named member, so any int becomes an EnumBlackBoard value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double and gives 0 when the value at index 1 is missing or can't
		// be converted to a number. The int cast then truncates toward zero, so 2.9 becomes 2 and
		// -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts every int, including values with no declared member. For example,
		// the 0 read from a non-number argument becomes whichever member has value 0, if there is
		// one.
		EnumBlackBoard o = (EnumBlackBoard)arg0;
		// The original argument stays at index 1 with the enum pushed above it. Returning 1 makes
		// Lua take only the top value as the result.
		ToLua.Push(L, o);
		return 1;
	}
}

/*
 * Names blackboard slots as uint constants. Some are aliases of EnumBlackBoard members and the
 * rest are offsets above EnumBlackBoard.eMax. Several names share one slot:
 * KEY_SELECT_TARGET_ENMEY and BB_KEY.E_BB_ACTOR_TARGET, KEY_SELECT_TARGET_RADIO and
 * BB_KEY.E_BB_TARGET_RADIU, and BB_BeAttack and BB_IsBeAttack. Writing through one of these names
 * changes what the other reads.
 */
using System;

/// <summary>
/// The blackboard's slot keys, by the EnumBlackBoard slot each one names (the target id in
/// eTargetActorId, its radius in eTargetActorRadius, ...). Keys with no EnumBlackBoard counterpart
/// take slots above EnumBlackBoard.eMax.
/// </summary>
public partial class BlackBoard
{
    public static class BB_KEY
    {
        public const uint E_BB_ACTOR_TARGET = (uint)EnumBlackBoard.eTargetActorId;
        public const uint E_BB_TARGET_RADIU = (uint)EnumBlackBoard.eTargetActorRadius;
        public const uint E_BB_AI_FOLLOW_DIS = (uint)EnumBlackBoard.eFollowMaxDis;
        public const uint E_BB_PASTURES_POINT = (uint)EnumBlackBoard.eGuardOriginPoint;
        /// <summary>
        /// Slots above eMax are assigned by hand: BB_KEY uses eMax + 1 to + 8, the KEY_ constants
        /// use + 10 to + 13, AICOUNT uses + 20 and KSomeOneAttackMe uses + 21. A new key must take
        /// an offset none of these uses, or it will share storage with an existing one.
        /// </summary>
        public const uint E_BB_AI_TIMES = (uint)EnumBlackBoard.eMax + 1;
        public const uint E_BB_ATTACKENEMY_COUNT = (uint)EnumBlackBoard.eMax + 2;
        public const uint E_BB_BEATTACKED_COUNT = (uint)EnumBlackBoard.eMax + 3;
        public const uint E_BB_BEATTACKED_TYPE_COUNT1 = (uint)EnumBlackBoard.eMax + 4;
        public const uint E_BB_BEATTACKED_TYPE_COUNT2 = (uint)EnumBlackBoard.eMax + 5;
        public const uint E_BB_BEATTACKED_TYPE_COUNT3 = (uint)EnumBlackBoard.eMax + 6;
        public const uint E_BB_GETTING_CLOSER = (uint)EnumBlackBoard.eMax + 7;
        public const uint E_BB_IS_FREE_MOVE_FOLLOWER = (uint)EnumBlackBoard.eMax + 8;
    }

    public const uint KEY_SELECT_TARGET_ENMEY = (uint)EnumBlackBoard.eTargetActorId;
    public const uint KEY_IS_SELECT_TARGET = (uint)EnumBlackBoard.eIsTargetChoose;
    public const uint KEY_SELECT_TARGET_RADIO = (uint)EnumBlackBoard.eTargetActorRadius;
    public const uint KEY_IS_WEAPON = (uint)EnumBlackBoard.eIsFollowTarget;
    public const uint KEY_CENTER_DIST = (uint)EnumBlackBoard.eFollowDistance;
    public const uint KEY_IS_WEAPON_PVE = (uint)EnumBlackBoard.eIsFSPVPMode;
    public const uint KEY_TARGET_ACTOR_ID = (uint)EnumBlackBoard.eMax + 10;
    public const uint KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET = (uint)EnumBlackBoard.eMax + 11;
    public const uint KEY_COLLISION_RECEIVER = (uint)EnumBlackBoard.eMax + 12;
    public const uint KEY_ADJUST_FOR_COPY_LEVEL_NPC = (uint)EnumBlackBoard.eMax + 13;

    public const uint BB_TimerStart = (uint)EnumBlackBoard.eAITimeBegin;
    public const uint BB_HPEvenType = (uint)EnumBlackBoard.eHpTriggerType;
    public const uint BB_SkillEvenType = (uint)EnumBlackBoard.eSkillTriggerType;
    public const uint BB_LastSkillComboIndex = (uint)EnumBlackBoard.eComboSkillIndex;
    public const uint BB_BeAttack = (uint)EnumBlackBoard.eBeAttack;
    public const uint BB_IsBeAttack = (uint)EnumBlackBoard.eBeAttack;
    public const uint BB_AttackRange = (uint)EnumBlackBoard.eChaseRadiu;

    public const uint AICOUNT = (uint)EnumBlackBoard.eMax + 20;

    public static class Param
    {
        public enum ULongParam : uint
        {
            KSomeOneAttackMe = (uint)EnumBlackBoard.eMax + 21,
        }
    }

    /// <summary>
    /// A long slot read as T, named by the caller (GetData&lt;long&gt;(key, 0)); T is never inferred,
    /// so plain GetData(key, def) calls keep the long overload.
    /// </summary>
    public T GetData<T>(uint e, long def)
    {
        // Convert.ChangeType converts the long through IConvertible. For example,
        // GetData<int>(key, 0) on a stored 5 gives 5, and GetData<bool> gives true for any nonzero
        // value. A value outside T's range throws OverflowException, and a T with no conversion
        // from long throws InvalidCastException.
        return (T)Convert.ChangeType(GetData(e, def), typeof(T));
    }
}

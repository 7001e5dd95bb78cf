/// <summary>
/// The messages the hurt calculation sends to the actors it touches. Those buffs trigger on are
/// in the buff event block (2202..2217) the buff manager forwards to its buffs: being hurt,
/// a hit's hurt type (skill strike), crits, the damage a skill dealt (skill hit later), causing
/// damage. EID_MSG_SKILL_DAMAGE_SEND carries the whole hurt message and lies after the block.
/// </summary>
public enum EnumActorMsg
{
    EID_MSG_BE_HURT = 2202,
    EID_MSG_HURT_TYPE = 2205,
    EID_MSG_CRIT_INCLUDE_BLOCK = 2209,
    EID_MSG_BE_CRIT_INCLUDE_BLOCK = 2210,
    EID_MSG_SKILL_DAMAGE_VALUE = 2215,
    EID_MSG_CAUSE_DAMAGE = 2216,
    EID_MSG_SKILL_DAMAGE_SEND = 2218,
}

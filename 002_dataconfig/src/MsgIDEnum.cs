/// <summary>The battle events buff trigger conditions listen for (the same ids as EnumActorMsg and the buff layer change).</summary>
public enum MsgIDEnum
{
    BATTLE_EVENT_SKILL_STRIKE = 2205,
    BATTLE_EVENT_SKILL_HIT_LAST = 2215,
    BATTLE_EVENT_BUFF_UPDATECUR_LAYER = 2217,
}

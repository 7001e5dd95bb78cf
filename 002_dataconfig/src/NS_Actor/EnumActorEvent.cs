namespace NS_Actor
{
    // Events a player sends to its skill and buff controllers (IActor.SendMessage, skill/buff
    // block, after ACTOR_MESSAGE's ids).
    public enum EnumActorEvent
    {
        ACTOR_EVENT_AFTER_ATTACK = 2006,
        ACTOR_EVENT_ATTACK_END,
        ACTOR_EVENT_HOLD_END,
        ACTOR_EVENT_CHECK_HP,
        ACTOR_EVENT_KILL_OTHER_EXP,
    }
}

namespace NS_Actor
{
    // Events an actor sends to its skill and buff controllers (IActor.SendMessage).
    public enum EnumActorEvent
    {
        ACTOR_EVENT_AFTER_ATTACK = 1000,
        ACTOR_EVENT_ATTACK_END,
        ACTOR_EVENT_HOLD_END,
        ACTOR_EVENT_CHECK_HP,
        ACTOR_EVENT_KILL_OTHER_EXP,
    }
}

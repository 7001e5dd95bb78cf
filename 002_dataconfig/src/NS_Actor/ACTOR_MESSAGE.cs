namespace NS_Actor
{
    // Messages an actor sends to its skill and buff controllers around hurt and death (IActor.SendMessage).
    public enum ACTOR_MESSAGE
    {
        MESSAGE_HP = 1100,
        MESSAGE_HURTTOACTOR,
        MESSAGE_BEFORE_DEATH,
        MESSAGE_AFTER_DEATH,
        MESSAGE_KILL_MONSTER,
    }
}

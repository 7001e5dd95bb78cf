namespace NS_Actor
{
    // Messages an actor sends to its skill and buff controllers around hurt and death
    // (IActor.SendMessage, skill/buff block): the buff manager clears its buffs on 2002 (death)
    // and runs its before-death buffs on 2003; hurting an actor is the buff trigger's 2216
    // (caused damage, carrying a DoHurtStruct).
    public enum ACTOR_MESSAGE
    {
        MESSAGE_HURTTOACTOR = 2216,
        MESSAGE_AFTER_DEATH = 2002,
        MESSAGE_BEFORE_DEATH = 2003,
        MESSAGE_HP = 2004,
        MESSAGE_KILL_MONSTER = 2005,
    }
}

namespace NS_Actor
{
    // Messages a rider sends to its skill and buff controllers (IActor.SendMessage, skill/buff
    // block): died is the death message 2002, like ACTOR_MESSAGE.MESSAGE_AFTER_DEATH.
    public static class MSGType
    {
        public const uint MSG_DAMAGE = (uint)ACTOR_MESSAGE.MESSAGE_HP;
        public const uint MSG_DAMAGETARGET = (uint)ACTOR_MESSAGE.MESSAGE_HURTTOACTOR;
        public const uint MSG_DIED = (uint)ACTOR_MESSAGE.MESSAGE_AFTER_DEATH;
        public const uint MSG_KILL_OTHER_TARGET = (uint)ACTOR_MESSAGE.MESSAGE_KILL_MONSTER;
    }
}

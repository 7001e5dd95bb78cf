namespace NS_Actor
{
    // Messages a rider sends to its skill and buff controllers (IActor.SendMessage).
    public static class MSGType
    {
        public const uint MSG_DAMAGE = 1200;
        public const uint MSG_DAMAGETARGET = 1201;
        public const uint MSG_DIED = 1202;
        public const uint MSG_KILL_OTHER_TARGET = 1203;
    }
}

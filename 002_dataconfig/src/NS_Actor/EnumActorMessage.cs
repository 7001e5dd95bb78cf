namespace NS_Actor
{
    /// <summary>Actor messages about a buff's freeze frame (the animator paused and resumed); they follow the buff event block.</summary>
    public enum EnumActorMessage
    {
        eActorMsgStartFreezeFrame = 2220,
        eActorMsgEndFreezeFrame = 2221,
    }
}

// Stand-in for AkCallbackType (Wwise Unity integration): the kinds of event callbacks (flags).
public enum AkCallbackType
{
    AK_EndOfEvent = 0x0001,
}

// Stand-in for AkCallbackManager (Wwise Unity integration): holds the event-callback delegate type.
public static class AkCallbackManager
{
    public delegate void EventCallback(object in_cookie, AkCallbackType in_type, object in_info);
}

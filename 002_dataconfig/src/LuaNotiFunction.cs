/// <summary>
/// Names of the script notifications the scene triggers send through LuaNotifier.
/// </summary>
public static class LuaNotiFunction
{
    public const string MSG_TAKEPHOTO_TRIGGER = "MSG_TAKEPHOTO_TRIGGER";
    public const string MSG_TAKEPHOTO_TRIGGER_EXIT = "MSG_TAKEPHOTO_TRIGGER_EXIT";
    public const string MSG_YEJIAN_TRIGGER = "MSG_YEJIAN_TRIGGER";
    public const string MSG_YEJIAN_TRIGGER_EXIT = "MSG_YEJIAN_TRIGGER_EXIT";
}

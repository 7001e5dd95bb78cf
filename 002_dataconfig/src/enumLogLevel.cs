/// <summary>
/// Levels for the release and dev loggers. They are the modAim index the loggers print through
/// LoggerCommonFunc.modAims ("Other", "Key", "Exception", "Location", "Debug").
/// </summary>
public static class enumLogLevel
{
    public const int Info = 1;
    public const int Error = 2;
}

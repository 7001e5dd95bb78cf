/// <summary>
/// The aim of a release/dev log line: its modAim index in LoggerCommonFunc.modAims ("Other",
/// "Key", "Exception", "Location", "Debug").
/// </summary>
public static class LOGTYPE
{
    public const int Normal = 0;
    public const int Debug = 4;
}

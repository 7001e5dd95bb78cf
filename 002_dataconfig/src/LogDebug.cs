/// <summary>
/// The SDK layer's log aims for ReleaseLogger's modAim argument: INFO is a plain (normal) line.
/// </summary>
public static class LogDebug
{
    public const int INFO = LOGTYPE.Normal;
}

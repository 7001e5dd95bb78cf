/// <summary>
/// Module names the loggers print in the [modName] field.
/// </summary>
public static class enumLogModule
{
    public const string SDK = "SDK";
}

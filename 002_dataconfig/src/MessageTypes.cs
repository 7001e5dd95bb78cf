/// <summary>
/// Kinds of console lines. The value indexes ConsoleMgr's colors: white, red, yellow, then green.
/// </summary>
public enum MessageTypes
{
    Normal = 0,
    Error = 1,
    Warning = 2,
    Command = 3,
    Output = 4,
    System = 5,
}

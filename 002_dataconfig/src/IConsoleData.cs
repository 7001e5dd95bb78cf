/// <summary>
/// Marks a text store a console or label shows (ConsoleData, FastLabelData).
/// </summary>
public interface IConsoleData
{
}

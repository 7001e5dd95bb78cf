namespace Scenario
{
    /// <summary>
    /// Where a scenario action stands: not started, started, or finished.
    /// </summary>
    public enum enumAction
    {
        None,
        Start,
        Finish,
    }
}

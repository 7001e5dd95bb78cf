namespace NS_AI
{
    /// <summary>
    /// A pet battle's targetRule: which AIShenShouSelectEnemy variant runs (common, forward, mining).
    /// </summary>
    public enum RuleType
    {
        None = 0,
        Common = 1,
        Forward = 2,
        WaKuang = 3,
    }
}

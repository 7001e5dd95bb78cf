namespace dataconfig
{
    /// <summary>
    /// Ids of GlobalConfig rows read by the battle formulas (GetGlobalConfig). The numbers are
    /// taken from the matching rows of cs.EnmGlobalParam: the formula coefficient is
    /// GLOBAL_FORMULA_CORRECTION (163) and the crit coefficient GLOBAL_CRITI_RATE (3); that the two
    /// enums share the table's ids is a guess.
    /// </summary>
    public enum EnumGlobalConfig
    {
        eConfigCritcoef = 3,
        eConfigFormulaCoef = 163,
    }
}

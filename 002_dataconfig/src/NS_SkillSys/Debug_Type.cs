namespace NS_SkillSys
{
    /// <summary>
    /// Bits of SkillSys.DebugFalg tested by SkillSys.SkillDebugCheck. eSTT_LuaPrint turns on the
    /// attribute calculation printout. Its bit, 10, is a guess: one that no numeric caller
    /// (3, 4, 8, 9, 13, 14) already uses.
    /// </summary>
    public enum Debug_Type
    {
        eSTT_LuaPrint = 10,
    }
}

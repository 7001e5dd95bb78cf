namespace AttributeCalcSys
{
    /// <summary>
    /// Keys (nKey) of the special-effect entries of a SkillPerfConfig's paramList. The values are
    /// a guess: each is the number of the component that reads it (Calc214Componet reads
    /// ESE_BACKECHO_BLOOD, Calc215Componet ESE_BACK4M_BLOOD).
    /// </summary>
    public enum enSpecialEffect
    {
        ESE_BACKECHO_BLOOD = 214,
        ESE_BACK4M_BLOOD = 215,
    }
}

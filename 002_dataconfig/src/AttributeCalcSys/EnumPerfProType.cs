namespace AttributeCalcSys
{
    /// <summary>
    /// Slots of a calc component's value group that hold the restore effects of a skill: the
    /// share of max HP/MP (ten-thousandths) and the restore values. No table of this client gives
    /// their numbers; they take the first slots, below 250, where no EnumPlayerExtraAttr key lies.
    /// </summary>
    public enum EnumPerfProType
    {
        ePerPro_Beg = 0,
        ePerPro_RestoreHpMax = 1,
        ePerPro_RestoreMpMax = 2,
        ePerPro_RestoreHpValPer = 3,
        ePerPro_RestoreMpValPer = 4,
    }
}

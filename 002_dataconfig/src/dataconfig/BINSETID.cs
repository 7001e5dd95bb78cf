namespace dataconfig
{
    /// <summary>
    /// Ids of the rows of the IDSet table (GetIDSetByID) that name skill and buff lists to
    /// preload. No IDSet table ships with the program, so the ids are numbered from 1 here.
    /// </summary>
    public enum BINSETID
    {
        SetID_playerAttackSkillID_attackConfig = 1,
        SetID_Other_SpecialSkill,
        SetID_allBuffID,
        SetID_NumericSkill,
        SetID_GetHitSkillID,
    }
}

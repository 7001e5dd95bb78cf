namespace NS_SkillSys
{
    /// <summary>
    /// Monster kinds whose skill effects use the hero's effect resources: types 1, 2, 3 and 4 of
    /// the monster table, in the order EffectProperty names them (its note: 1,2,3,4类型的怪物).
    /// </summary>
    public enum enMonsterType
    {
        EMT_SlacerMonster = 1,
        EMT_MiddlePrideMonster = 2,
        EMT_BigPrideMonster = 3,
        EMT_BossMonster = 4,
    }
}

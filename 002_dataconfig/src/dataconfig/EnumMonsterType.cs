namespace dataconfig
{
    /// <summary>
    /// Values of the monster table's type column (MonsterProperty.type, MonsterData.IsMonsterType).
    /// The four attack kinds are 1-4, the types that, by the note in EffectProperty, use the
    /// hero's effect resources. The rest are guesses: 6 is the type LevelMonsterContainer leaves
    /// out of the death count (as LevelBatch does for Battle), 7 the type that is never turned
    /// (a bullet), 5 the remaining neutral (Fair) kind.
    /// </summary>
    public enum EnumMonsterType
    {
        eAR_ATTACK_ORDINARY = 1,
        eAR_ATTACK_ORDINARY_RANGE = 2,
        eAR_ATTACK_BOSS = 3,
        eAR_ATTACK_BOSS_RANGE = 4,
        EnumMonsterType_Fair = 5,
        EnumMonsterType_Battle = 6,
        BULLET = 7,
    }
}

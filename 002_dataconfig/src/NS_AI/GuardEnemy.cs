namespace NS_AI
{
    /// <summary>
    /// How a summoned beast (shen shou) picks its enemy; a monster's priorTargetType config value.
    /// </summary>
    public enum GuardEnemy
    {
        eNearest,
        eFarthest,
        eLowHp,
        eLowPercentHp,
        eRanodm,
        eEnemyPlayer,
        eSameOwner,
        eAgainstOwner,
        eAgainstSelf,
    }
}

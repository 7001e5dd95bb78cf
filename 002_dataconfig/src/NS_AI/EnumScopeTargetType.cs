namespace NS_AI
{
    /// <summary>Which targets AISelectNearestTargetInRange looks at.</summary>
    public enum EnumScopeTargetType
    {
        eEnemyMonsterInRange,
        eEnemyMonsterInSector,
        eEnemyPlayerInRange,
        eEnemyInRange,
    }
}

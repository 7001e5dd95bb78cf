/// <summary>The stretches of work TimeCostLog times (level start, skill preloading).</summary>
public enum TimeCostType
{
    ClearData,
    StartLevel,
    Three,
    PreLoadGetHitSkill,
    PreLoadMultiLevelMonsterSkill,
}

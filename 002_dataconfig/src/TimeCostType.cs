/// <summary>
/// Tags of the stages TimeCostLog.WriteLog(string) times: the first write of a tag begins the
/// stage, the next one ends it.
/// </summary>
public static class TimeCostType
{
    public const string ClearData = "ClearData";
    public const string StartLevel = "StartLevel";
    public const string Three = "Three";
    public const string PreLoadGetHitSkill = "PreLoadGetHitSkill";
    public const string PreLoadMultiLevelMonsterSkill = "PreLoadMultiLevelMonsterSkill";
}

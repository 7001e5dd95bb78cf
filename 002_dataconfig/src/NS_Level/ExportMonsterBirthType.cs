namespace NS_Level
{
    /// <summary>
    /// How an exported flock monster is born (LevelMonster.BirthType, compared as a number): 0 is
    /// born whenever its flock triggers, as MonsterBirthType.BT_TRIGGER.
    /// </summary>
    public enum ExportMonsterBirthType
    {
        EXPORT_MONSTER_BIRTH_ALWAYS = 0,
    }
}

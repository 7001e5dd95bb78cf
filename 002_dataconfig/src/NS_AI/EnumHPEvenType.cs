namespace NS_AI
{
    /// <summary>
    /// Kind of a monster's HP event (MonsterProperty.HPEvenType), as AICheckHPEven puts it on the
    /// blackboard: cast a skill (AISetHPEvenSkillID), speak (AIShowMonsterSpeak) or start a
    /// scenario (AITryStartOneScenario).
    /// </summary>
    public enum EnumHPEvenType
    {
        SKILL = 1,
        SPEAK = 2,
        SCENARIO = 3,
    }
}

namespace cs
{
    /// <summary>
    /// Command ids of the game server's packets, as the level systems register them
    /// (LevelSysMulti listens for the skill cast notify on 2142).
    /// </summary>
    public enum CMD_TYPE
    {
        CMD_DO_SKILL = 2142, // CSDoSkillNotify
    }
}

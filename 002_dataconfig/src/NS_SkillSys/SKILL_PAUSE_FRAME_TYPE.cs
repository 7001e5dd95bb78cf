namespace NS_SkillSys
{
    /// <summary>The kind of pause frame a hit scope gives on hit (SPF_FFR: freeze frame).</summary>
    public enum SKILL_PAUSE_FRAME_TYPE
    {
        SPF_FFR = 1,
    }
}

namespace NS_SkillSys
{
    /// <summary>Names of Messenger events about skill hits (the counting block counts the actors a skill hits).</summary>
    public static class UtilityDefine
    {
        public const string MSG_SKILL_HIT_ACTOR = "MSG_SKILL_HIT_ACTOR";
    }
}

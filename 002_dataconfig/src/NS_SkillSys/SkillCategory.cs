namespace NS_SkillSys
{
    /// <summary>Skill categories of the skill table that SkillInfo.IsSkillCategory tests; active skills are the ones put on the input buttons.</summary>
    public enum SkillCategory
    {
        SkillCategory_Active = 1,
    }
}

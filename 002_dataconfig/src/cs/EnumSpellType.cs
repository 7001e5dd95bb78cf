namespace cs
{
    /// <summary>The kind of a skill as the skill table and the protocol give it (SkillInfo.IsSkillType).</summary>
    public enum EnumSpellType
    {
        ENUM_SPELL_TYPE_NORMAL = 0,
        ENUM_SPELL_TYPE_GETHIT = 1,
        ENUM_SPELL_TYPE_ACTION = 2,
    }
}

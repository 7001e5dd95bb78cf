namespace cs
{
    /// <summary>
    /// Kinds of a skill by the skill table's type column (SkillConfig.uType). Its first values are
    /// the spell types EnumSpellType names (0 normal, 1 get-hit, 2 action); the restore and the
    /// call-monster kinds follow them.
    /// </summary>
    public enum ENMSkillType
    {
        Skill_Type_Restore = 3,
        Skill_Type_CallMonster = 4,
    }
}

namespace AttributeCalcSys
{
    /// <summary>Where a calculated value comes from, as the damage type IActor.Damage takes: a skill parameter (skill damage, 1).</summary>
    public enum eValueSource
    {
        SkillParam = 1,
    }
}

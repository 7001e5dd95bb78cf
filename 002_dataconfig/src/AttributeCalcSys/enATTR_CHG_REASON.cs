namespace AttributeCalcSys
{
    /// <summary>Why an attribute changed, as the damage type IActor.Damage takes: a skill (skill damage, 1).</summary>
    public enum enATTR_CHG_REASON
    {
        AT_SKILL = 1,
    }
}

namespace AttributeCalcSys
{
    /// <summary>Keys of skill perf values a calc component applies itself (real HP added): no table of this client gives its number, so it has one of its own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.</summary>
    public enum eSkillAttrKey
    {
        PERF_ADD_HP_REAL = 238,
    }
}

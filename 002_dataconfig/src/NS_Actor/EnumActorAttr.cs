namespace NS_Actor
{
    /// <summary>
    /// Actor stored values the furniture interaction reads: the role-play row (RolePlayCfg id) the
    /// actor plays. A key of its own (stored values only); a value nobody sets reads 0.
    /// </summary>
    public enum EnumActorAttr
    {
        ACTOR_ATTRIBUTE_ROLE_PLAY = 3102,
    }
}

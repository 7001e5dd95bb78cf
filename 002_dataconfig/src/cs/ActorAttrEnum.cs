namespace cs
{
    /// <summary>
    /// The actor base attributes the server sends in an actor's data (read through
    /// ActorData.GetIntValue); U_ACTOR_BASE_NONE means a stat has no own entry.
    /// </summary>
    public enum ActorAttrEnum
    {
        U_ACTOR_BASE_NONE = 0,
        U_ACTOR_BASE_STRENGTH_ATTR,
        U_ACTOR_BASE_ENDURANCE_ATTR,
        U_ACTOR_BASE_DEXTERITY_ATTR,
        U_ACTOR_BASE_SHENFA_ATTR,
        U_ACTOR_BASE_QUALITY_ATTR,
        U_ACTOR_BASE_HP_ADD_ATTR,
        U_ACTOR_BASE_HP_SPEED_ATTR,
        U_ACTOR_BASE_CRIT_HP_ATTR,
        U_ACTOR_BASE_ANTI_CRIT_HP_ATTR,
        U_ACTOR_BASE_FIRE_ATTACK_ATTR,
        U_ACTOR_BASE_FIRE_DEFENCE_ATTR,
        U_ACTOR_BASE_WATER_ATTACK_ATTR,
        U_ACTOR_BASE_WATER_DEFENCE_ATTR,
        U_ACTOR_BASE_EARTH_ATTACK_ATTR,
        U_ACTOR_BASE_EARTH_DEFENCE_ATTR,
        U_ACTOR_BASE_WOOD_ATTACK_ATTR,
        U_ACTOR_BASE_WOOD_DEFENCE_ATTR,
        U_ACTOR_BASE_IGNORE_ALL_DEF_ATTR,
        U_ACTOR_ALL_DEF_ATTR,
    }
}

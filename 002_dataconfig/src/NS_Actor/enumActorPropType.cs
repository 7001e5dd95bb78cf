namespace NS_Actor
{
    /// <summary>
    /// Actor stored values the interaction and gather states read: the profession (the key Player
    /// stores it with) and the skin, a key of its own (stored values only); a value nobody sets reads 0.
    /// </summary>
    public enum enumActorPropType
    {
        eActorPropType_Profession = EnumAttribute.eATTRIBUTE_PROF,
        eActorPropType_Skin = 3101,
    }
}

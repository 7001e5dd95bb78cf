namespace NS_Actor
{
    // Attribute keys of an actor's store that are not creature fields (profession, heal crit drop).
    public enum EnumAttribute
    {
        eATTRIBUTE_PROF = 500,
        ATTR_HEAL_CriDrop,
        ATTR_HEAL_CriDrop_R,
    }
}

namespace NS_Actor
{
    // Attribute keys of an actor's store that are not creature fields (profession, heal crit drop):
    // the same keys as the global EnumAttribute, which Player writes the profession with.
    public enum EnumAttribute
    {
        eATTRIBUTE_PROF = global::EnumAttribute.eATTRIBUTE_PROF,
        ATTR_HEAL_CriDrop = global::EnumAttribute.ATTR_HEAL_CriDrop,
        ATTR_HEAL_CriDrop_R = global::EnumAttribute.ATTR_HEAL_CriDrop_R,
    }
}

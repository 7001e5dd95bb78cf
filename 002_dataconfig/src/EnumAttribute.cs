/// <summary>
/// Attribute keys of heal crit drops (read from the attribute calculation) and the actor's
/// profession (kept in the actor's stored values): no table of this client gives its number, so it has one of its own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
/// </summary>
public enum EnumAttribute
{
    ATTR_HEAL_CriDrop = 235,
    ATTR_HEAL_CriDrop_R = 236,
    eATTRIBUTE_PROF = 237,
}

namespace NS_Battle
{
    /// <summary>
    /// Attribute keys of the damage corrections buffs give (hurt taken on a body part, heal and
    /// damage received): no table of this client gives their numbers, so they have keys of their
    /// own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
    /// </summary>
    public enum SpecialType
    {
        Buff_PartAAdd = 240,
        Buff_BeHealAdd = 241,
        Buff_BeDamageAdd = 242,
    }
}

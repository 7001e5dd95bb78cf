namespace NS_Actor
{
    /// <summary>Avatar parts by what is held: the equip in hand (a fishing rod) hangs where the weapon does.</summary>
    public enum EnumPartType
    {
        eEquip = AvatarEnum.E_Part.E_Weapon,
    }
}

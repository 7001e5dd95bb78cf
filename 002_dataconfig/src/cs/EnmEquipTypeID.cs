namespace cs
{
    /// <summary>
    /// Equipment slot type (Equip.EquipTypeID); the weapon is the default.
    /// </summary>
    public enum EnmEquipTypeID
    {
        ENM_EQUIP_TYPE_WEAPON = 1,
    }
}

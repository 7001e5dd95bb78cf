namespace cs
{
    /// <summary>The shape of a skill's hit area as sent to the server with a skill node.</summary>
    public enum EnumSpellAttackAreaType
    {
        ENUM_SPELL_AREA_TYPE_CIRCLE = 0,
        ENUM_SPELL_AREA_TYPE_FAN = 1,
        ENUM_SPELL_AREA_TYPE_RECT = 2,
        ENUM_SPELL_AREA_TYPE_OFFSET_CIRCLE = 3,
        ENUM_SPELL_AREA_TYPE_SPLIT = 4,
        ENUM_SPELL_AREA_TYPE_MULTIPLE = 5,
    }
}

namespace AttributeCalcSys
{
    /// <summary>Whom a calculation component acts for: none, the owner itself, its friends or its enemies.</summary>
    public enum EnumCalcTargetType
    {
        eNone = 0,
        eSelf = 1,
        eFriend = 2,
        eEnemy = 3,
    }
}

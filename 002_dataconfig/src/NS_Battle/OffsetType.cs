namespace NS_Battle
{
    /// <summary>How a bullet's start or end offset is read: 0 a position offset from the hang point (as SkillMissileProperty reads type 0), 1 an angle offset.</summary>
    public enum OffsetType
    {
        e_PosOffset = 0,
        e_AngleOffset = 1,
    }
}

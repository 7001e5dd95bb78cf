namespace NS_Battle
{
    /// <summary>A missile's target kind (MissileBaseDataStruct.targetType). e_TargetPos flies to a fixed point; 11 to 13 are the tracking kinds of SkillMissileProperty.</summary>
    public enum TargetType_Enum
    {
        e_TargetPos = 0,
    }
}

// Global config ids of the derate (control resistance) values (DerateComp.GetGlobalValue).
public enum EnumGlobal
{
    derateFalloffSpeed = 1,
    immuneDurationTime,
    derateAddValuePhysicNum,
    derateSpeedCutRatio,
    derateToControlRatio,
    derateImmuneLowValue,
    derateImmuneSkillPriority,
    derateShiftingGetDerateValue,
}

/// <summary>The damage type revive buffs pass to IActor.Damage; common skill damage (the same value as DamageTypeEnum.DAMAGE_TYPE_SKILL).</summary>
public enum EnumDamageType
{
    EDT_CommonSkill = 1,
}

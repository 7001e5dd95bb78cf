/// <summary>The damage type passed to IActor.Damage by buff actions: skill damage, or healing (3, as the life steal in CalcCenter).</summary>
public enum DamageTypeEnum
{
    DAMAGE_TYPE_SKILL = 1,
    DAMAGE_TYPE_CURE = 3,
}

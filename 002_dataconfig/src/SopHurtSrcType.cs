/// <summary>Where a hurt comes from, as the damage type IActor.Damage takes: an actor's skill (the same value as DamageTypeEnum.DAMAGE_TYPE_SKILL).</summary>
public static class SopHurtSrcType
{
    public const int SHS_ACTOR_SKILL = 1;
}

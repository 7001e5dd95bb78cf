/// <summary>
/// Keys of an actor's stored values that buffs read and write. HP is the actor's health field;
/// the skill cooldown reduction, absorb shield rate and might resist are keys of their own:
/// no table of this client gives its number, so it has one of its own below 250 (where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
/// </summary>
public static class BYTE2INT
{
    public const uint ePT_HP = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_HEALTH;
    public const uint ePT_SKILL_COOLDOWN_REDUCE = 230;
    public const uint ePT_ABSORB_SHIELD_RATE = 231;
    public const uint ePT_POPE_MIGHT_RESIST_PER = 232;
}

/// <summary>The effect type of one hit as the battle reports it (crit, block and their mixes); SkillSys tells crit hits apart by it.</summary>
public enum EnumHurtType
{
    eBlock = 1,
    eCrit = 2,
    eCritDodge = 3,
    eCritDodgeBlcok = 4,
    eCritBlock = 5,
    eCritHalf = 6,
}

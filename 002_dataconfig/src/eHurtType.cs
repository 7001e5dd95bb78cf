// Kinds of hurt an actor's Damage is called with (Rider.ForceDeath deals a skill hurt).
public enum eHurtType
{
    HURTTYPE_NORMAL = 0,
    HURTTYPE_SKILL = 1,
}

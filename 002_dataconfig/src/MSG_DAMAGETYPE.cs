// Kinds of damage message a rider receives (Rider.Damage).
public enum MSG_DAMAGETYPE
{
    MSG_DAMAGETYPE_NORMAL = 0,
    MSG_DAMAGETYPE_MOVE = 1,
}

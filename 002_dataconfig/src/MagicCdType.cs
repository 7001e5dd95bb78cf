// How a skill cooldown change applies (Player).
public enum MagicCdType
{
    differ = 0,
    add,
}

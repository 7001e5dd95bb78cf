/// <summary>Whose effects a preload is for: the hero's own, another player's, or a monster's.</summary>
public enum EnumEfType
{
    HERO = 0,
    PLAYER = 1,
    MONSTER = 2,
}

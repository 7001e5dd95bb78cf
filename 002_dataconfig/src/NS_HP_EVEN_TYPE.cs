// What a monster does at an HP threshold (MonsterBaseAttr.HPEvenType).
public enum NS_HP_EVEN_TYPE
{
    NONE = 0,
    SKILL = 1,
}

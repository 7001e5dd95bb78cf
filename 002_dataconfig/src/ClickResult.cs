/// <summary>
/// What a tap on the screen hit, as InputDetermine classifies it.
/// </summary>
public enum ClickResult
{
    NOTHING,
    UI,
    NPC,
    FUNC_OBJ,
    MONSTER,
    WALK_LAND,
    PET,
    PLAYER,
    PICK_OBJ,
    OTHER,
}

/// <summary>How a target killed by a skill node falls: no special fall, flown off, or knocked back.</summary>
public enum DEATH_EFFECT_TYPE
{
    NONE = 0,
    HIT_FLY = 1,
    HIT_BACK = 2,
}

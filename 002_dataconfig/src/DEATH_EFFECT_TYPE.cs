// How a killed actor is thrown by the killing skill (SkillConfData.GetPropertySkillPassthroughInfo).
public enum DEATH_EFFECT_TYPE
{
    NONE,
    HIT_BACK,
    HIT_FLY,
}

// Rider action skills (Rider.CastSkill).
public enum eActionInput
{
    M_ACTION_RUN = 1,
    R_ACTION_STAND,
    R_ACTION_FALLDOWNSTAND,
    M_ACTION_BORN,
}

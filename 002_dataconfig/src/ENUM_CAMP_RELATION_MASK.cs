/// <summary>
/// The camp relation a buff target filter asks for, as the target type CampRelation.IsTarget
/// reads (1 enemy, 2 friend): hostile actors, team mates, or members of the same gang (friends).
/// </summary>
public enum ENUM_CAMP_RELATION_MASK
{
    CRMASK_IS_HOSTILE = 1,
    CRMASK_IS_TEAM = 2,
    CRMASK_IS_GANG = 2,
}

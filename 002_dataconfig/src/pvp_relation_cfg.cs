// How a skill may hit another actor by camp relation (CampRelation). The values line up with
// cs.EnumCampType (GetPkRelation hands on a group-camp EnumCampType as a relation): neutral is
// no relation (CAMP_NE), and IsTarget refuses every relation at or below it.
public enum pvp_relation_cfg
{
    CAMP_NE = 1,
    CAMP_HIT_HEAD_UP = 2,
    CAMP_HIT_FRIEND = 3,
    CAMP_HIT_SELF = 4,
}

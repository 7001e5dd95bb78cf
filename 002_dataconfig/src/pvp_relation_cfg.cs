// How a skill may hit another actor by camp relation (CampRelation).
public enum pvp_relation_cfg
{
    CAMP_HIT_SELF = 0,
    CAMP_HIT_FRIEND,
    CAMP_HIT_HEAD_UP,
    CAMP_NE,
}

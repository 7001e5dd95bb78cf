// Monster kinds of the monster table (Beast, BeastData).
public enum ACTOR_MONSTER_TYPE
{
    MONSTER_TYPE_BOSS = 1,
    MONSTER_TYPE_JING_LING = 3,
}

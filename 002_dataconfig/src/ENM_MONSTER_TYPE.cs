// Monster kinds of the monster table (MonsterData); BOSS is ACTOR_MONSTER_TYPE.MONSTER_TYPE_BOSS.
public enum ENM_MONSTER_TYPE
{
    BOSS = 1,
    TYPE_CHEST = 2,
}

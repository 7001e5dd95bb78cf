namespace NS_Actor
{
    // Keys of an actor's attribute store (ActorData.SetIntValue/SetUlongValue); HP, MP, level, PK mode and camp are also cached by ActorData.
    public enum CREATURE_FIELD
    {
        CREATURE_FIELD_NONE,
        CREATURE_FIELD_CONFIGID,
        CREATURE_FIELD_LEVEL,
        CREATURE_FIELD_HEALTH,
        CREATURE_FIELD_MAX_HEALTH,
        CREATURE_FIELD_MP,
        CREATURE_FIELD_MAX_MP,
        // The speeds stand at the keys Monster.Initialize reads them from (41 run, 50 walk); the
        // keys after them keep their places (7 and 8 stay free).
        CREATURE_FIELD_WALK_SPEED_BASE = 50,
        CREATURE_FIELD_RUN_SPEED_BASE = 41,
        CREATURE_FIELD_PK_MODE = 9,
        CREATURE_FIELD_GROUP_CAMP,
        CREATURE_FIELD_HURT_ABSORB,
        CREATURE_FIELD_WEAPON_TYPE,
        CREATURE_FIELD_THREAT,
        CREATURE_FIELD_FINDENEMY_RANGE,
        CREATURE_FIELD_FOLLOW_FIGHT_TARGET_ID,
    }
}

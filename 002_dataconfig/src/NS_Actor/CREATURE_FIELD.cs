namespace NS_Actor
{
    // Keys of an actor's attribute store (ActorData.SetIntValue/SetUlongValue); HP, MP, level, PK mode and camp are also cached by ActorData.
    public enum CREATURE_FIELD
    {
        CREATURE_FIELD_NONE,
        CREATURE_FIELD_CONFIGID,
        CREATURE_FIELD_LEVEL,
        // HP and MP stand at the keys the game's code uses: 37 is the HP entry of a hurt message
        // (LevelSys counts EAttr.MAX_HP_DEC, LevelSysMulti applies key 37 to Hp), 38 the MP a
        // skill's cost is checked against (AIPlayerChooseSkill); RiderData clears a mount's
        // 6 and 37 (ulong) and 7 and 38 (int), the maxima beside them.
        CREATURE_FIELD_HEALTH = 37,
        CREATURE_FIELD_MAX_HEALTH = 6,
        CREATURE_FIELD_MP = 38,
        CREATURE_FIELD_MAX_MP = 7,
        // The speeds stand at the keys Monster.Initialize reads them from (41 run, 50 walk).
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

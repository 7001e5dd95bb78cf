namespace NS_Monster
{
    // Keys a monster writes into its attribute store (MonsterData.SetIntValue/SetUlongValue). HP,
    // max HP, the config id and the speeds are the creature fields that ActorData caches and reads back.
    public static class ActorAttr
    {
        public const uint unitID = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_CONFIGID;
        public const uint hp = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_HEALTH;
        public const uint maxHP = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH;
        public const uint isAct = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_RUN_SPEED_BASE; // the row's speed, read as ActorData.runSpeed
        public const uint walkSpeed = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_WALK_SPEED_BASE;
        public const uint belong = 2002;
        public const uint grade_out_atk = 2003;
        public const uint grade_out_def = 2004;
        public const uint grade_inter_atk = 2005;
        public const uint grade_inter_def = 2006;
        public const uint grade_fire_atk = 2007;
        public const uint grade_fire_def = 2008;
        public const uint grade_water_atk = 2009;
        public const uint grade_water_def = 2010;
        public const uint grade_earth_atk = 2011;
        public const uint grade_earth_def = 2012;
        public const uint grade_wood_atk = 2013;
        public const uint grade_wood_def = 2014;
    }
}

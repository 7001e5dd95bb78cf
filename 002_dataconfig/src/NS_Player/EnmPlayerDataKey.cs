/*
 * Names the keys a player stores as uint constants. Three keys reuse creature field values, and
 * the rest form a hand-numbered block starting at 3000. That block lies apart from ActorAttr's
 * 2002 to 2014 keys. Since these are const, their values are compiled into every caller.
 */
namespace NS_Player
{
    // Keys a player writes into its attribute store (PlayerData/RiderData SetIntValue and
    // SetUlongValue). Level, HP and max HP are the creature fields that ActorData caches.
    public static class EnmPlayerDataKey
    {
        /// <summary>
        /// These three are casts of CREATURE_FIELD members, so their numbers follow that enum.
        /// </summary>
        public const uint Level = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_LEVEL;
        public const uint Hp = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_HEALTH;
        public const uint MaxHp = (uint)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_MAX_HEALTH;
        /// <summary>
        /// Hand-numbered keys run one apart from 3000 up to CUR_CirtRate at 3026, 27 keys in all. A
        /// new key should take a number outside this run.
        /// </summary>
        public const uint HeroId = 3000;
        public const uint BelongID = 3001;
        public const uint CUR_REST_MAXHP_ConfigID = 3002;
        public const uint RestSceneRecoverMap = 3003;
        public const uint HeroLevel = 3004;
        public const uint Sex = 3005;
        /// <summary>
        /// The five attribute keys run from STRENGTH_CUR at 3006 to SHENFA_CUR at 3010, followed by
        /// attack and defence keys at 3011 to 3014.
        /// </summary>
        public const uint STRENGTH_CUR = 3006;
        public const uint QUALITY_CUR = 3007;
        public const uint ENDURANCE_CUR = 3008;
        public const uint DEXTERITY_CUR = 3009;
        public const uint SHENFA_CUR = 3010;
        public const uint OutAttachCUR = 3011;
        public const uint OutDefCUR = 3012;
        public const uint InterAttachCUR = 3013;
        public const uint InterDefCUR = 3014;
        public const uint HP_SPEED_CUR = 3015;
        /// <summary>
        /// Element keys come in attack/defence pairs, fire, water, earth and wood, from 3016 to
        /// 3023.
        /// </summary>
        public const uint FireKeepAttacksurface = 3016;
        public const uint FireKeepDefensesurface = 3017;
        public const uint WaterKeepAttacksurface = 3018;
        public const uint WaterKeepDefensesurface = 3019;
        public const uint EarthKeepAttacksurface = 3020;
        public const uint EarthKeepDefensesurface = 3021;
        public const uint WoodKeepAttacksurface = 3022;
        public const uint WoodKeepDefensesurface = 3023;
        public const uint MAXCritdamage = 3024;
        public const uint MINCritdamage = 3025;
        public const uint CUR_CirtRate = 3026;
    }
}

/*
 * Names the attribute-configuration keys a monster uses. Each one is the uint value of a
 * Native_ActorAttr member, so monster code and player code index the same slots. Because these are
 * const, their values are compiled into every caller, and any caller must be rebuilt if the enum's
 * numbering changes.
 */
namespace NS_Monster
{
    // Keys a monster writes into its attribute configuration (ActorAttrConfigDataComp); the same
    // store and keys as the player's Native_ActorAttr (crit and anti-crit rates as PlayerData stores them).
    public static class ActorAttrConf
    {
        /// <summary>
        /// Attack and defence keys come in pairs: physical, inner, then fire, water, earth and
        /// wood, each attack followed by its defence.
        /// </summary>
        public const uint outAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_PHYATTACK;
        public const uint outDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_PHYDEF;
        public const uint interAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_MAGICATTACK;
        public const uint interDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_MAGICDEF;
        public const uint fireAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_ATT_FIRE;
        public const uint fireDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_DEF_FIRE;
        public const uint waterAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_ATT_WATER;
        public const uint waterDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_DEF_WATER;
        public const uint earthAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_ATT_EARTH;
        public const uint earthDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_DEF_EARTH;
        public const uint woodAttack = (uint)NS_Actor.Native_ActorAttr.ATTR_ATT_WOOD;
        public const uint woodDefence = (uint)NS_Actor.Native_ActorAttr.ATTR_DEF_WOOD;
        public const uint critRate = (uint)NS_Actor.Native_ActorAttr.ATTR_CRIT;
        public const uint antiCritRate = (uint)NS_Actor.Native_ActorAttr.ATTR_ANTI_CRIT;
        /// <summary>
        /// Hit, dodge and anti-block rate keys follow the two crit keys.
        /// </summary>
        public const uint hitRate = (uint)NS_Actor.Native_ActorAttr.ATTR_HIT;
        public const uint dodgeRate = (uint)NS_Actor.Native_ActorAttr.ATTR_DODGE;
        public const uint blockResist = (uint)NS_Actor.Native_ActorAttr.ATTR_ANTIBLOCK;
        /// <summary>
        /// Holds ATTR_MAX, the top of the enum, rather than an attribute of its own.
        /// </summary>
        public const uint ActorAttrMax = (uint)NS_Actor.Native_ActorAttr.ATTR_MAX;
    }
}

/*
 * Lists integer codes, one per currency shortage, with names that parallel EnmMoneyType members.
 * No numeric rule links the two enums: gold is 1 there but 1003 here, and silver is 2 there but
 * 1005 here. Every value is explicit and the values range from 1002 to 21600180, which is within
 * int range.
 */
namespace cs
{
    public enum EnmMoneyNotEnough
    {
        /*-------money not enough--------*/
        MONEY_TYPE_GOLD_NOT_ENGOUTH				= 1003,	//金票不足
        MONEY_TYPE_SILVER_NOT_ENGOUTH			= 1005,	//银票不足
        /// <summary>
        /// Copper's 1002 is lower than gold's 1003 even though it is declared after it. Explicit
        /// values make declaration order irrelevant.
        /// </summary>
        MONEY_TYPE_COPPER_NOT_ENGOUTH			= 1002,	//铜票不足
        MONEY_TYPE_HONOR_NOT_ENGOUTH			= 1006,	//荣誉不足
        MONEY_TYPE_CHIVALRY_NOT_ENGOUTH			= 1007,	//侠义不足
        MONEY_TYPE_FACTION_NOT_ENGOUTH			= 1008,	//帮贡不足
        MONEY_TYPE_HELP_NOT_ENGOUTH				= 1009,	//助阵点不足
        /// <summary>
        /// From here the values leave the 1000s for six- to eight-digit numbers, so no offset from
        /// a currency's type number gives its code.
        /// </summary>
        MONEY_TYPE_FAMEVALUE_NOT_ENGOUTH		= 1400001,	//声望不足
        MONEY_TYPE_KNIFE_NOT_ENOUGH				= 1210014,	//各大不足
        MONEY_TYPE_UNION_NOT_ENGOUTH            = 240277,   //江湖贡献值不足
        MONEY_TYPE_DRAGONPASS_NOT_ENOUGH	    = 2500215,	//成长值不足
        MONEY_TYPE_YUWAN_NOT_ENGOUTH			= 1027,	//御玩币	
        MONEY_TYPE_MONSTER_SUMMON_TICKETS_NOT_ENGOUTH = 21000022,//召唤兽招募券
        MONEY_TYPE_BEAST_SEAL_NOT_ENGOUTH		= 2700074,//御兽符不足
        MONEY_TYPE_WARTOKEN_NOT_ENGOUTH			= 21500014,//战魂不足
        MONEY_TYPE_KING_SHOP_HONOR_NOT_ENGOUTH	= 21500833,//龙城战荣誉
        MONEY_TYPE_BEAST_COIN_NOT_ENOUGH		= 21500836,//御兽币
        MONEY_TYPE_LIMIT_SUMMON_NOT_ENOUGH		= 21501025,//限时召唤积分
        MONEY_TYPE_ACTIVE_COIN_NOT_ENOUGH		= 21501082,//活跃币
        MONEY_TYPE_CHALLENGE_POINT_NOT_ENOUGH		= 21501083,//挑战值
        MONEY_TYPE_RUBY_NOT_ENOUGH				= 480001,//红钻
        MONEY_TYPE_RETURN_POINT_NOT_ENOUGHT			= 21600163,//归真点
        MONEY_TYPE_DEMONWORLD_COIN_NOT_ENOUGH		 = 21600180,//元魂
    }
}

namespace cs
{
    /// <summary>
    /// Currency kinds as the server numbers them. A stored or sent value would point at a different
    /// currency if any number here were changed.
    /// </summary>
    public enum EnmMoneyType
    {
        /// <summary>
        /// Zero is default(EnmMoneyType), so a field that was never set reads as this error kind.
        /// </summary>
        MONEY_TYPE_ERROR                 = 0,//出现异常，不是金铜银任意一种钱币
        MONEY_TYPE_GOLD                  = 1,//金票
        MONEY_TYPE_SILVER                = 2,//银票
        MONEY_TYPE_COPPER                = 3,//铜票
        MONEY_TYPE_HONOR                 = 4,//荣誉
        MONEY_TYPE_CHIVALRY              = 5,//侠义
        MONEY_TYPE_FACTION               = 6,//帮贡
        MONEY_TYPE_HELP                  = 7,//助阵点
        MONEY_TYPE_ACTIVITY              = 8, //活跃值
        /// <summary>
        /// 9 is not listed, so casting 9 gives an unnamed value, not MONEY_TYPE_ERROR.
        /// </summary>
        MONEY_TYPE_HUNYU                 = 10,//魂玉
        MONEY_TYPE_YUANLIN               = 11,//元力
        MONEY_TYPE_FAMEVALUE             = 12,//声望
        MONEY_TYPE_KNIFE                 = 13,//刀法
        MONEY_TYPE_UNION                 = 14,//联盟
        /// <summary>
        /// 15 is not listed either.
        /// </summary>
        MONEY_TYPE_DRAGONPASS            = 16,//龙令
        MONEY_TYPE_BANGYUAN              = 17,//刑堂元力
        MONEY_TYPE_BANGZI                = 18,//刑堂棒子
        MONEY_TYPE_BANGWANG              = 19,//刑堂棒王
        MONEY_TYPE_HUNHUO                = 20,//魂火
        MONEY_TYPE_LINGHUO               = 21,//灵火
        MONEY_TYPE_YUWAN                 = 22,//御玩币
        MONEY_TYPE_MONSTER_SUMMON_TICKETS  = 23,//召唤兽招募券
        MONEY_TYPE_GRANDCEREMONY           = 24,//抚慰积分
        MONEY_TYPE_BEAST_SEAL              = 25,//御兽符
        MONEY_TYPE_WARTOKEN                = 26,//战魂
        MONEY_TYPE_KING_SHOP_HONOR       = 27,//龙城战荣誉
        MONEY_TYPE_BEAST_COIN            = 28,//御兽币
        MONEY_TYPE_LIMIT_SUMMON          = 29,//限时召唤积分
        MONEY_TYPE_BEAST_EXP             = 30,//御兽经验
        MONEY_TYPE_ACTIVE_COIN           = 31,//活跃币
        MONEY_TYPE_CHALLENGE_POINT       = 32,//挑战值
        MONEY_TYPE_RETURN_POINT          = 33,//归真点
        MONEY_TYPE_DEMONWORLD_COIN       = 34,//元魂
        /// <summary>
        /// Ruby is 98 but is declared before 50 and 51. Enum.GetValues returns values sorted by
        /// number, so it yields 50 and 51 before 98.
        /// </summary>
        MONEY_TYPE_RUBY                  = 98, //红钻
        MONEY_TYPE_RUNE_ESSENCE          = 50, // 符文精华
        MONEY_TYPE_RUNE_STAR_SOUL        = 51, // 星魂
    };
}

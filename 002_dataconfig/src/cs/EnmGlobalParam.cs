// Guessed ids (the AI guard tasks read them, no table here names them): GLOBAL_MULTI_ENEMY_RANGE = 300005,
// GLOBAL_OUTDOOR_SEARCH_RANGE = 300006.
namespace cs
{
    /// <summary>
    /// Each number is the key used to look up a setting's configured value, so existing numbers
    /// must not be renumbered. Numbers are grouped loosely by feature range rather than counting
    /// up, and the order of declaration carries no meaning. The underlying type is int, and the
    /// largest value, 1602258, fits easily. Casting an int that has no member here still succeeds
    /// and yields an unnamed value; Enum.IsDefined tells the two cases apart. No two members share
    /// a number, so each name maps to exactly one setting.
    /// </summary>
    public enum EnmGlobalParam
    {
        /// <summary>
        /// In this first block the note for a member sits on the line after it, not above it.
        /// </summary>
        GLOBAL_PICKUP = 1,
        //掉落物拾取距离
        GLOBAL_SKILL_CORRECTION = 2,
        //技能伤害修正
        GLOBAL_CRITI_RATE = 3,
        //暴击率修正
        GLOBAL_MAX_LEVEL = 4,
        //玩家最大等级
        GLOBAL_DATA_ZERO_TIME = 5,
        //数据清零时间 (小时计算,保留3位小数表示分钟. 如果时间是： 8:30 = 8 +30/60= 8.500 。）
        GLOBAL_HP_MP_RECOVERY_TIME_IN_MS = 6,//HP,MP回复间隔
        GLOBAL_PLAYER_MOVE_SPEED = 7, //玩家当前位置发送协议
        /// <summary>
        /// The note on the next line belongs to this member.
        /// </summary>
        GLOBAL_EQUIPFORGE_QUENCHINGEQUIP_LIMIT_GRADE = 8,
        //玩家装备等级限制
        GLOBAL_ENCRYPT = 9,//用于存盘数据加密
        GLOBAL_COMPRESS = 10,//用于存盘数据压缩
        GLOBAL_SKILLMAXLEVEL = 11,//技能能升的最高的等级
        GLOBAL_ENDLESS_OPEN_LEVEL = 17,//无尽试炼开启等级
        GLOBAL_EXP_OPEN_LEVEL = 21,//经验副本开启等级
        GLOBAL_WANTED_OPEN_LEVEL = 22,//通缉令
        GLOBAL_BIGBOSS_OPEN_LEVEL = 23,//首领战开启等级
        GLOBAL_MULTI_PVP_OPEN_LEVEL = 25,//诸神会武开启等级                                 
        GLOBAL_PLAYER_GUARDRADIU = 27,//玩家巡逻范围
        GLOBAL_AUTOPLAY_INTERRUPT_TIME = 28,//打坐时间间隔
        GLOBAL_AUTOPLAY_LOW_LEVEL = 29,//挂机最低等级
        GLOBAL_BIG_BOSS_WAIT_START_TIME = 32,//首领战开启前几分钟进入等待
        GLOBAL_YUNBIAO_GRADE = 33,//运镖人物等级限制
        GLOBAL_YUNBIAO_TIMES = 34,//每日可运镖次数
        GLOBAL_BIAOCHE_SPEED = 35,//运镖马车速度配置（修改完走重新载入配置）
        GLOBAL_MONSTER_OWNER_SHARE_DIST = 37,//玩家是否有权获得怪物奖励的最大距离
        GLOBAL_MONSTER_ENEMY_CURR_DIST = 38,//怪物认为是玩家对手的最大距离（当最开始攻击目标死亡时开始此距离判断）
        GLOBAL_MONSTER_ENEMY_BORN_DIST = 39,//怪物认为是玩家对手的最大距离（当最开始攻击目标死亡时开始此距离判断）
        /// <summary>
        /// When this time is reached, training starts immediately.
        /// </summary>
        GLOBAL_PLAYER_TRAIN_TIME = 40,//玩家修炼的时间，到时间立即修炼
        GLOBAL_FACTION_MEET_START_END_TIME = 41,
        GLOBAL_SAFE_AREA_DELTA = 42,//玩家离开 判断
        GLOBAL_FACTION_DONATE_MAX = 45,//公会贡献值限制
        GLOBAL_GUAJI_RADIU = 46,//<挂机阻挡半径>
        GLOBAL_GUAJI_WARN_RADUI = 47,//<战斗预警范围>
        GLOBAL_HELP_LEVEL_INTERVAL = 48,//指导事件最大次数
        GLOBAL_HELP_NUM = 49,//救助帮助次数(刷新求助CD之后刷新)
        GLOBAL_HELP_NOTICE_NUM = 50,//统一消息播放次数
        GLOBAL_HELP_COIN_NUM = 51,//刷新救助CD所需铜钱数量
        GLOBAL_HELP_COIN_ID = 52,//刷新条件
        GLOBAL_GOOD_JOB_AWARD = 53,//见义勇为获得奖励信息
        GLOBAL_EQUIP_ENHANCE_MIN_USER_LEVEL = 57,// 装备打造 最低限制等级
        GLOBAL_OFFLINE_EXP_DISCOUNT = 59,// 离线经验折扣 （离线一万经验对应独立经验的点数，此数值乘以100，两者相比，数值大的生效）
        GLOBAL_OFFLINE_EXP_RATE = 60,// 离线经验折扣 （每小时能获得的离线经验修炼次数）
        GLOBAL_OFFLINE_EXP_TIME = 61,// 离线修炼时间
        GLOBAL_STRENGTHEN_MIN_ROLE_LEVEL = 62,//<强化炼器角色等级限制>
        GLOBAL_REVIVE_MAIN_CITY_MIN_LEVEL = 63,//<重伤最低等级执行重伤死亡回城>
        GLOBAL_FACTION_CREATE_GOLD_NUM = 64,//<创建公会花费的金币数量>
        GLOBAL_REVIVE_TIME_OUT = 65,//重伤复活时间
        GLOBAL_NAME_WORD_LEN = 66,//名号最大字数
        /// <summary>
        /// This value is in milliseconds, while the value below it is a percentage. Adjacent
        /// resistance settings do not share a unit.
        /// </summary>
        GLOBAL_RESISTIBILITY_AFFECT_TIME = 69,//抗性免疫后减少控制时间 （单位：毫秒）
        GLOBAL_RESISTIBILITY_AFFECT_IMMUNE = 70,//抗性免疫持续时间 （单位：百分比）
        GLOBAL_RESISTIBILITY_AFFECT_SPEED = 71,//有减缓状态额外增加的免控率
        GLOBAL_GET_RESISTIBILITY_PER_SEC = 72,//每秒增加抗性
        GLOBAL_GET_RESISTIBILITY_BY_CONTRAL = 73,//控制增加抗性
        GLOBAL_GET_RESISTIBILITY_BY_SPEED = 74,//减速增加抗性
        GLOBAL_WEAKEN_RESISTIBILITY_PER_SEC = 75,//每秒减少抗性
        GLOBAL_MIN_CONTROL_RESISTIBILITY_TIME = 76,//控制抗性最低(时间限制)
        GLOBAL_ZHUANGZHOU_WAIT_TM = 77,//等待双方准备好后转入战斗计时
        GLOBAL_ZHUANGZHOU_ONE_SECTION_TM = 78,//第一阶段时长
        GLOBAL_ZHUANGZHOU_TWO_SECTION_TM = 79,//第二阶段时长
        GLOBAL_ZHUANGZHOU_TRANSMIT_TM = 80,//战胜魔君后延时（
        GLOBAL_MAX_CONTROL_RESISTIBILITY_TIME = 81,//控制抗性最高(时间限制)
        /// <summary>
        /// This id, 1035, belongs with the faction numbers near 1036 rather than with the 1–81
        /// entries listed around it.
        /// </summary>
        GLOBAL_FACTION_ZHIZHUN_RANK = 1035,//公会指挥权限最低任职等级

        /// <summary>
        /// The weapon-fight ids use the 820000 range even though they are listed among small
        /// numbers. Position in the list never implies the number.
        /// </summary>
        GLOBAL_WEAPONFIGHT_READY_TIME = 820013, //比武大会决赛倒计时准备时间
        GLOBAL_WEAPONFIGHT_MIXGAP_TIME = 820003,//比武大会复赛每轮间隔时间
        GLOBAL_WEAPONFIGHT_MIX_TIME = 820002,//比武大会复赛报名参赛开始等待自动匹配时间
        GLOBAL_WEAPONFIGHT_FINALFIGHT_TIME = 820007, //比武大会复赛报名参赛开始等待自动匹配时间
        GLOBAL_WEAPONFIGHT_AWARD_TIME = 820011, //比武大会全服公告奖励时间
        GLOBAL_WEAPONFIGHT_LOGOUT_TIME = 820012, //比武大会强制离开结束时间

        GLOBAL_WORSHIPGOD_FIGHT_RANGE = 91, //膜拜之神战斗伤害统计范围
        GLOBAL_WORSHIPGOD_WAIT_RANGE = 92, //膜拜之神等待注入范围
        /// <summary>
        /// This is a separate id from GLOBAL_RESISTIBILITY_AFFECT_IMMUNE (70). That setting is a
        /// percentage and this one is in seconds, so reading one in place of the other changes the
        /// unit as well as the value.
        /// </summary>
        GLOBAL_RESISTIBILITY_AFFECT_IMMUNE_S = 96,//抗性免疫持续时间 （单位：秒）
        /// <summary>
        /// This is a separate id from GLOBAL_GET_RESISTIBILITY_BY_CONTRAL (73) and is measured in
        /// seconds.
        /// </summary>
        GLOBAL_GET_RESISTIBILITY_BY_CONTRAL_S = 97,//控制增加抗性 （单位：秒）
        GLOBAL_JHTRIALS_REELECT_TIME = 93,//精英试炼选路时间，重选路线时间不超过此时间
        GLOBAL_JHTRIALS_HERO_HELP_HP = 94,//精英试炼英雄救助血量
        GLOBAL_WISH_POOL_MIN_LEVEL = 98,//许愿池最低投入等级
        GLOBAL_ZHUANGZHOU_LEVEL_MAX_PLAYER = 99,//庄周之梦玩家有等级差区间
        GLOBAL_ZHUANGZHOU_LEVEL_PLAYER_PARAM = 100,//庄周之梦玩家参数等级差 乘 改参数 为属性加成
        GLOBAL_WPFIGHT_BOX_AWARD_MAX_NUM = 101,//比武大会跨服宝箱奖励最大次数
        GLOBAL_WPFIGHT_GAP_REST_TIME = 820009,//比武大会跨服最长休息时间
        GLOBAL_WORSHIPGOD_MONEY_MAX = 104, //膜拜之神注入金钱系数
        GLOBAL_WORSHIPGOD_SCORE_MAX = 105, //膜拜之神注入积分系数
        GLOBAL_HUMANMAC_ROBOT_FIGHT_LOWER_LIMIT = 106,//武道会镜像战力下限
        GLOBAL_HUMANMAC_ROBOT_FIGHT_UPPER_LIMIT = 107,//武道会镜像战力上限
        GLOBAL_WORLD_CHANNEL_LEVEL_LIMIT = 108,//世界频道等级限制
        EQUIP_WASH_LEVEL_LIMIT = 109,//装备洗练等级限制

        GLOBAL_FACTION_OPEN_GRADE = 110,//公会开启等级
        GLOBAL_QUESTIONAIRE_MONEY_NUM = 111,
        GLOBAL_ACTBUYBACK_MAX_DAY = 112,//回购天数
        GLOBAL_EXP_MAIL_CD_TM = 113,//双倍修为邮件时间
        GLOBAL_EXP_DECAY_PENCENT = 114,//修为衰减百分比
        GLOBAL_UPPER_SEAL_LEVEL = 115,//封印状态下的升级检查等级限制
        GLOBAL_UPPER_SEAL_LEVEL_DAYS = 116,//封印状态下的升级检查天数限制
        GLOBAL_SEAL_LEVEL_NUM = 117,//观阳 凝神 安息 三个buff属性
        GLOBAL_ZHUANGZHOU_FIT_LEVEL = 118,//庄周梦境参与难度的等级
        GLOBAL_WPFIGHT_FINAL_FIGHTEND_TRANS = 119,

        /// <summary>
        /// The ONE and TWO variants, here and on the following lines, are separate settings for two
        /// refresh sets, each with its own count, minimum and time.
        /// </summary>
        GLOBAL_REFRESH_MONSTER_ONE = 121,//积分区域血球刷新点数 for one
        GLOBAL_REFRESH_MONSTER_TWO = 122,//积分区域血球刷新点数 for two
        GLOBAL_REFRESH_ONE_TM = 123,//刷新时间不变 for one
        GLOBAL_REFRESH_MONSTER_ONE_MIN = 124,
        GLOBAL_REFRESH_MONSTER_TWO_MIN = 125,
        GLOBAL_REFRESH_TWO_TM = 126,//刷新时间不变 for two

        /// <summary>
        /// The min, max and gap times on these three lines describe one refresh range, so the min
        /// must not exceed the max.
        /// </summary>
        GLOBAL_WPFIGHT_BLOOD_REFRESH_MINTM = 127,//跨服回血球刷新时间
        GLOBAL_WPFIGHT_BLOOD_REFRESH_MAXTM = 128,//跨服回血球刷新时间
        GLOBAL_WPFIGHT_BLOOD_REFRESH_GAPTM = 129,//跨服回血球刷新时间
        GLOBAL_WPFIGHT_BLOOD_REFRESH_PARAM = 130,//跨服回血球刷新点数
        GLOBAL_WPFIGHT_BLOOD_REFRESH_MINNUM = 131,//跨服回血球刷新回复最低血量点数
        GLOBAL_TOWER_WAIT_FIGHT_TM = 132,//天魔伏妖 准备时长
        GLOBAL_TOWER_FIGHT_TM = 133,//天魔伏妖 杀塔阶段时长
        GLOBAL_TOWER_CLEAR_TM = 134,//天魔伏妖 杀塔阶段时长
        GLOBAL_TOWER_WAIT_TIMEOUT_TM = 135,//天魔伏妖 准备时长
        GLOBAL_ZHUANGZHOU_DREAM_TM = 136,//庄周梦境时间限制
        GLOBAL_TOWER_WAITSENCE_WAIT_TM = 137,//天魔塔 无真阵时 等待斩魔者匹配时长
        GLOBAL_TOWER_WAITSENCE_MATCH_TM = 138,//天魔塔 无真阵时 每次匹配间隔
        GLOBAL_TOWER_LEAVE_TIMEOUT_TM = 139,//天魔塔 斩魔者剩余多长时间强制传送出去
        GLOBAL_TOWER_INIT_SCORE = 140,//天魔塔 结算积分计算公式参数
        GLOBAL_MONSTER_ATTACKED_BY_HERO_THREAT_VALUE = 141,//怪物被英雄攻击时增加的威胁值（最低计算为1，所有数值只影响概率计算）
        GLOBAL_MONSTER_ATTACK_HERO_THREAT_VALUE = 142,//怪物攻击英雄时增加的威胁值
        GLOBAL_AUTOPLAY_CHANGE_TARGET_THREAT_PCT = 143,//玩家改变目标时增加的威胁值百分比
        GLOBAL_TTTOWER_MATCH_LAST_TM = 144,
        GLOBAL_TTTOWER_ENTER_READY_TM = 145,
        GLOBAL_TTTOWER_NEXT_LEVEL_TM = 146,
        GLOBAL_TTTOWER_ONT_ONLINE_TM = 147,
        GLOBAL_TTTOWER_AWARD_TM = 148,

        GLOBAL_QUICKRESCUE_BUFF_REFRESH_GAP = 150,//施救间隔 面板刷新频率

        GLOBAL_HUMANMAC_AWARD_TM = 153, //武道会奖励通知时间
        GLOBAL_LDMJ_BOSS_REFRESH_TM = 154, // 乱斗魔渊boss npc刷新时间
        GLOBAL_LDMJ_BOSS_RANK_RANGE = 155, // 乱斗魔渊排行榜数量
        GLOBAL_LDMJ_BOSS_RANK_REFRESH = 156, // 乱斗魔渊排行榜刷新时间

        /// <summary>
        /// This id sits in the 1010000 range with the other chaos-abyss ids further down, not
        /// beside 154–156.
        /// </summary>
        GLOBAL_LDMJ_BOSS_KILL_AWARD_MAX_NUM = 1010012, // 乱斗魔渊  BOSS击杀奖励上限


        GLOBAL_WPFIGHT_KILL_SOCRE_MIX = 820015, // 比武大会跨服 杀死玩家最低加分

        GLOBAL_WPFIGHT_KILL_HELP_SOCRE_MIX = 820016, // 比武大会跨服 友军击杀玩家 最低加分

        GLOBAL_WPFIGHT_KILL_SOCRE_MIXTHREE = 161, // 比武大会跨服 决赛杀死玩家加分

        GLOBAL_TTTOWER_FIGHT_MIN_NUM = 162, // 天天天魔塔 有真锧匹配时 每一波战斗玩家最低数量

        GLOBAL_FORMULA_CORRECTION = 163,//伤害公式修正值

        GLOBAL_ATT_HURT_CORRECTION_COEF = 164,//取整的伤害修正系数。伤害区间为10倍
        GLOBAL_BASE_CRIT_HURT_VALUE = 165,//普通攻击默认暴击倍数

        GLOBAL_MULTI_ROOM_READY_TM = 166,//多人副本 等待时长
        GLOBAL_MULTI_ROOM_HALONPC_TM = 167,//多人副本 等待时长
        GLOBAL_MULTI_ROOM_CLEAR_TM = 168,//多人副本 等待时长
        GLOBAL_ZZHOU_REFRESH_MONSTER_TM = 169,

        GLOBAL_CRIT_FORMULA_COEFFICIENT = 171,		//计算攻击"暴击"伤害时使用的	系数
        GLOBAL_CRIT_HP_FORMULA_COEFFICIENT = 172,	//计算攻击"真暴击"伤害时使用的	系数
        GLOBAL_HIT_FORMULA_COEFFICIENT = 173,		//考虑到误差，计算得到的命中率，会除以这个系数
        /// <summary>
        /// This value is in thousandths, so a configured 50 means 5.0% and 1000 means 100%.
        /// </summary>
        GLOBAL_BASE_RATE = 174,					//基础概率，以千分位为单位
        GLOBAL_BASE_HIT = 175,					//基础命中率，可减少对zhon50/60的影响，建议配置因子：1

        GLOBAL_KILL_WAIT_TM = 176,
         
        GLOBAL_MAX_FRIEND_NUM = 182,//玩家最大好友数量
        GLOBAL_MAX_FRIEND_APPLAY_LIST_NUM = 183,//玩家最好友好申请数量
        GLOBAL_HONOR_HURT_COEFFICIENT = 185,//玩家荣誉反馈加成

        GLOBAL_PVP_HURT_COEFFICIENT = 186,//玩家pvp攻击加成

        /// <summary>
        /// The carried cap and the used cap on the next line are separate limits.
        /// </summary>
        GLOBAL_TENTIMES_ADD_MAX = 187,//玩家身上带十次神行所获得战力加成最大值
        GLOBAL_USE_TENTIMES_ADD_MAX = 188,//玩家使用十次神行所获得战力加成最大值
        GLOBAL_MAX_PRIV_CHAT_NUM = 190,//最大攒单对话数量
        /// <summary>
        /// This value is a level difference above the player's own level, not an absolute level.
        /// </summary>
        GLOBAL_TRAIN_OTHER_LIMIT_LEVEL = 193,//他人修炼提示 大于玩家等级这么多 修炼提示
        /// <summary>
        /// The three prize ids 214–216 are read as a set, one per placing.
        /// </summary>
        GLOBAL_WEAPON_PRIZE_FIRST = 214,//比武进入前三名奖励ID
        GLOBAL_WEAPON_PRIZE_SECOND = 215,//比武进入前二名奖励ID
        GLOBAL_WEAPON_PRIZE_THIRD = 216,//比武获得第一名奖励ID
        GLOBAL_SHENSHOU_BEHIT_COEFFICIENT = 235,

        GLOBAL_WEAPON_ASSIST_TM = 244,//助战有效时间
        GLOBAL_HIDE_TIME = 245,//捉迷藏躲藏时间
        GLOBAL_SEEK_TIME = 246,//捉迷藏寻找时间

        GLOBAL_SHENSHOU_HIT_PLAYER_COEFFICIENT = 250,//宠物对玩家伤害减少系数
        GLOBAL_SHENSHOU_HIT_MONSTER_COEFFICIENT = 251,//宠物对Npc伤害减少系数
        GLOBAL_SHENSHOU_HIT_SHENSHOU_COEFFICIENT = 252,//宠物对宠物伤害减少系数
        GLOBAL_HIDE_CONFORM_TIME = 256,//捉迷藏 藏匿确认面板倒计时
        /// <summary>
        /// This value is in ten-thousandths, so a configured 150 means a 1.5% price change.
        /// </summary>
        GLOBAL_TRADE_CENTER_PRICE_CHANGE_RATE = 264,//寄卖行价格变化万分比
        GLOBAL_TRADE_CENTER_PRICE_CHANGE_PERIOD = 265,//寄卖行价格变化比例更新周期
        GLOBAL_TRADE_CENTER_RATE_CHANGE_PERIOD = 266,//寄卖行价格变化比例更新周期
        GLOBAL_AUTO_MATCH_TIME_OUT_TIME = 267, //玩家进寄售长时间没有操作关闭界面并离开寄卖行
        GLOBAL_WORLD_AUCTION_ENDTIME = 280,//世界拍卖结束倒计时

        /// <summary>
        /// This time is in seconds.
        /// </summary>
        GLOBAL_TERRITORY_FASTTIPS_GAP = 600,//领地中保持当前状态一段时间（秒）后要发飞行提示

        /*////////////////////帮派系统/////////////////////////*/
        GLOBAL_FACTION_INIT_FUND = 1001,		//帮派初始资金
        GLOBAL_FACTION_AUTOAPPROVAL_GRADE = 1002,	//帮派自动审核申请的等级
        GLOBAL_FACTION_PAY_MANIFESTO_FUND = 1003,		//添加公告所需资金
        GLOBAL_FACTION_RECALL_MASTER_DAY = 1004,	//帮派召唤师门需要长时间不登陆
        GLOBAL_FACTION_RECALLMASTER_BUFF_DAY = 1005,		//幻境中保持有召唤师门buff的天数
        /// <summary>
        /// Fund divided by this base gives the wage percentage. For example, a fund of 50000 with a
        /// base of 1000 gives 50. The base must not be zero.
        /// </summary>
        GLOBAL_FACTION_WAGE_BASE = 1006, //工资基数（公会资金/工资基数=工资百分比）
        GLOBAL_FACTION_MEET_MAX_DRINK_NUM = 1007, //公会聚会敬酒次数上限
        GLOBAL_FACTION_MEET_ANSWER_PRE_TIME = 1008,//帮派诗词活动
        GLOBAL_FACTION_MEET_ANSWER_INTERVAL = 1009, //帮派聚会答题提示间隔
        GLOBAL_FACTION_MEET_ANSWER_NUM = 1010, //帮派聚会答题数
        GLOBAL_FACTION_MEET_YAO_TOUZI_THRESHOLD = 1011, //帮派聚会摇骰子活动需要的敬酒次数
        GLOBAL_FACTION_MEET_DURTIME = 1012, //帮派聚会摇骰子持续时间
        GLOBAL_FACTION_MEET_REWARD_RATE = 1013, //帮派聚会奖励放大比率
        GLOBAL_FACTION_MEET_TOUZI_REWARD_ID = 1014, //聚会摇骰子活动奖励ID
        GLOBAL_FACTION_PAY_EDIT_EMAIL_FUND = 1015,  // 群发邮件所需资金
        GLOBAL_FACTION_EMAIL_MAX_UTF8 = 1016, // 群发邮件最大长度
        GLOBAL_DIRECT_JOIN_IN_FACTION = 1017,  // 帮派直接加入

        /// <summary>
        /// The union meeting ids (1036–1049) are separate from the faction meeting ids (1007–1014),
        /// and each must be looked up by its own number.
        /// </summary>
        GLOBAL_UNION_MEET_MAX_DRINK_NUM = 1036,//公会聚会次数上限
        GLOBAL_UNION_MEET_ANSWER_PRE_TIME = 1037,//公会诗词活动答题倒计时
        GLOBAL_UNION_MEET_ANSWER_INTERVAL = 1038, //公会聚会答题提示间隔
        GLOBAL_UNION_MEET_ANSWER_NUM = 1039, //公会聚会答题数
        GLOBAL_UNION_MEET_TOUZI_NEED_SCORE = 1040, //公会骰子达标分数
        GLOBAL_UNION_MEET_TOUZI_DURTIME = 1041, //公会骰子持续时间
        /// <summary>
        /// This id stands alone; the related pet damage factors are 250–252.
        /// </summary>
        GLOBAL_UNION_MEET_FIRST_REWARD = 1042, //公会聚会第一名奖励
        GLOBAL_UNION_MEET_SECOND_REWARD = 1043, //公会聚会第二名奖励
        GLOBAL_UNION_MEET_THIRD_REWARD = 1044, //公会聚会第三名奖励
        GLOBAL_UNION_MEET_TEN_REWARD = 1045, //公会聚会第十名奖励
        GLOBAL_UNION_MEET_LOSER_REWARD = 1046,
        GLOBAL_UNION_MEET_RIGHT_SCORE = 1048,//公会诗词活动加分
        GLOBAL_UNION_MEET_WRONG_SCORE = 1049,//公会诗词活动减分

        GLOBAL_CHANGE_TARGET_INTERVAL = 2003,       //宠物选择目标的时间间隔

        GLOBAL_MONKEY_MOVE_DIS = 100000,//猴子与玩家跑动距离
        GLOBAL_MONKEY_DIE_DIS = 100001,
        GLOBAL_SHENSHOU_MAX_FOLLOW = 100100,//神兽最大跟随死宠距离
        GLOBAL_SHENSHOU_FOLLOW_DIS = 100101,//神兽跟踪人物激活距离
        GLOBAL_SHENSHOU_ATK_DIS = 100102,//神兽攻击怪物激活距离
        GLOBAL_SHENSHOU_CHANGE_GUARD_CD = 100103,//神兽更改位置时间
        GLOBAL_SHENSHOU_FOLLOW_DISTANCE = 100104,//神兽保持与玩家距离
        GLOBAL_SHENSHOU_FORWARD_ATK_TIME = 100105,//神兽向前冲时时间
        /// <summary>
        /// This value is in whole percent. A configured 25 adds 25%, making speed 1.25 times the
        /// base, and 100 doubles it.
        /// </summary>
        GLOBAL_SHENSHOU_PVE_SPEED_UP = 100106,//宠物速度加成(单位是百 ，比如 加成100%  则配置的数字是 100)
        GLOBAL_SHENSHOU_PVP_SPEED_UP = 100107,//宠物速度加成(单位是百 ，比如 加成100%  则配置的数字是 100)
        GLOBAL_SHENSHOU_FOLLOW_X = 100108,//神兽X偏移
        GLOBAL_SHENSHOU_FOLLOW_Y = 100109,//神兽Y偏移
        /// <summary>
        /// This time is in seconds.
        /// </summary>
        GLOBAL_MULTILEVEL_ACCOUNT_PAGE_TIMEOUT = 120001,//X秒之内点击结算界面，扣怪物的积分和惩罚系数

        /* ⌨⌨⌨⌨ 任务相关⌨⌨⌨⌨ */
        GLOBAL_TASK_OF_WAROFROYALCITY = 200000,//帝皇战役
        GLOBAL_TASK_OF_WORSHIPGOD = 200001,//膜拜之神
        GLOBAL_TASK_OF_JHTRIALS = 200002,//精英试炼

        /* ⌨⌨⌨⌨ 神魔乱斗相关⌨⌨⌨⌨ */
        GLOBAL_AUTOPLAY_INTERRUPT_TIMES = 300001,//<互动次数>
        /// <summary>
        /// This is a different id from GLOBAL_PLAYER_GUARDRADIU (27), despite the nearly identical
        /// name. Picking the wrong one reads a different setting.
        /// </summary>
        GLOBAL_PLAYER_GUARD_RADIU = 300002,	//<玩家巡逻半径>
        GLOBAL_PLAYER_FIGHT_RANGE = 300003,	//<玩家战斗范围>
        GLOBAL_PLAYER_FOLLOW_FIGHT_CD = 300004,	//<玩家攻击怪物范围需要调整半径的CD时间>
        GLOBAL_MULTI_ENEMY_RANGE = 300005,//guessed id, see the file header
        GLOBAL_OUTDOOR_SEARCH_RANGE = 300006,//guessed id, see the file header
        GLOBAL_ESCAPE_FIGHT_INS = 300101,  //逃生技能独立冷却时间
        GLOBAL_RECOVERY_HP_GAP_INS = 300102, //回复血和蓝冷却时间
        GLOBAL_FENSHEN_FOLLOW_DISTANCE = 300200,//分身距离
        GLOBAL_FENSHEN_MAX_DISTANCE = 300201,//分身最大距离
        GLOBAL_FENSHEN_GUARD_DISTANCE = 300202,//分身返回追随距离
        GLOBAL_FENSHEN_SAN_MAX_DISTANCE = 300203,//分身攻击目标丢失最大距离

        GLOBAL_WORSHIPGOD_INSTANCE_PERCENT = 801001,

        /* ⌨⌨⌨⌨ 武学论剑相关⌨⌨⌨⌨ */
        GLOBAL_JHLL_MATCH_DOWN_LINE = 802001,//人数阀值，小于则为兰斗魔渊界面
        GLOBAL_JHLL_MATCH_DOWN_SCORE = 802002,//进入兰斗魔渊界面分数阀值（未使用）
        GLOBAL_JHLL_MATCH_UP_LIMIT = 802003,//单次匹配最大人数
        GLOBAL_JHLL_HELP_COIN = 802004,//援助单价
        GLOBAL_JHLL_HELP_COIN_DAYLY_UP_LIMIT = 802005,//日最大获取援助货币
        GLOBAL_JHLL_MATCH_LINE = 802006,//进入武学论剑匹配最低人数

        //百年商会求助
        GLOBAL_BOITE_TASK_MIN = 803001,
        GLOBAL_BOITE_TASK_MAX = 803002,
        GLOBAL_BOITE_TASK_ID = 803003,

        /* ⌨⌨⌨⌨⌨⌨⌨ 离线系统⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_SUPERIOR_OFFLINE_EXP_RATE = 200,		// 离线修为折扣 	（每小时能获得的离线修为次数）
        /// <summary>
        /// This is a separate setting from GLOBAL_OFFLINE_EXP_TIME (61).
        /// </summary>
        GLOBAL_SUPERIOR_OFFLINE_EXP_TIME = 201,		// 	离线修炼时间
        GLOBAL_SUPERIOR_OFFLINE_EXP_PRICE = 700014,		//高级离线经验价格

        //////组队/////
        GLOBAL_TEAM_MAX_RECOMMEND_NUM = 1100,       // 求组队推荐最大人数
        GLOBAL_TEAM_MAX_ASSIST = 1101,       // 玩家最大援助次数
        GLOBAL_ASSISTED_CD = 1102,       //被援助角色CD时间

        /* ⌨⌨⌨⌨⌨⌨⌨ 打坐⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_SIT_RECOVERY_HP_INS = 740001,   //回复时间

        /* ⌨⌨⌨⌨⌨⌨⌨ 七罪⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_SEVEN_CRIME_EXP_INS = 9001,   //相隔时间给经验

        /* ⌨⌨⌨⌨⌨⌨⌨ 改名2伟造身份证⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_CHANGENAME_MONEY = 1201,   //改名2伟造身份证价格
        GLOBAL_SEVEN_CRIME_BOSS_REFRESH_TM = 223,//7宗罪 BOSS刷新时间

        /* ⌨⌨⌨⌨⌨⌨⌨ 摆摊⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_STALL_GRANULARITY = 5000, // 粒度（万2对应的数字是2，这里是2千万）
        GLOBAL_STALL_MAX_CIRCULATION = 5001, // 摆摊金币流通最大额度
        GLOBAL_STALL_ON_RAND_TIME = 5002, // 摆摊第几次流通金币处理上下浮动
        /// <summary>
        /// This numerator is read together with the denominator in GLOBAL_STALL_CLOSING (5004). For
        /// example, 3 and 4 give 3/4.
        /// </summary>
        GLOBAL_STALL_OPENING = 5003, // 摆摊开启分数  分子
        /// <summary>
        /// This is the denominator for GLOBAL_STALL_OPENING (5003), so it must not be zero.
        /// </summary>
        GLOBAL_STALL_CLOSING = 5004, // 摆摊关闭分数  分母
        GLOBAL_STALL_REFRESH = 5005, // 流通刷新时间
        GLOBAL_STALL_MAX_PROFIT = 5006, // 摆摊获利最大限制

        GLOBAL_STALL_MAX_CIRCULATION_NUM = 5007, // 摆摊金币流通最低值
        GLOBAL_STALL_MAX_CONSUME_PER = 5008, // 摆摊金币消耗百分比
        GLOBAL_STALL_MAX_PROFIT_PRE = 5009, // 摆摊金币获利百分比
        GLOBAL_STALL_UNUSUAL_DEAL_PRE = 5010, // 摆摊异常交易界限
        GLOBAL_STALL_UNUSUAL_DEAL_NUM = 5011, // 摆摊异常交易数量界限
        GLOBAL_STALL_MAX_GET_GLOD = 5012, // 摆摊金币获取月上限
        GLOBAL_STALL_MAX_CONSUME_GLOD = 5013, // 摆摊金币消耗月上限
        GLOBAL_STALL_MAX_TRANSACTION = 5014, // 摆摊同IP最大交易次数

        /* ⌨⌨⌨⌨ 连续136赠送道具 ⌨⌨⌨⌨*/
        GLOBAL_136GIFT_FREE_COPPER = 700010, //铜钱数量

        /* ⌨⌨⌨⌨⌨⌨⌨ 刷怪⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_TOWER_REFRESH_FIGHT_DATA_TM = 750001,

        /* ⌨⌨⌨⌨⌨⌨⌨ 魂器属性加成降低⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_SAME_TYPE_BEAST_PROP_DEC = 2103,//魂器上阵属性加成降低
        /* ⌨⌨⌨⌨⌨⌨⌨ 魂器首次出阵开启缔魂阵⌨⌨⌨⌨⌨⌨⌨ */
        GLOBAL_BEAST_FIRST_FORMATION = 2105,//启动缔魂阵


        GLOBAL_BEAST_RESET_COST = 2106,//重置服饰花费钻石

        GLOBAL_TEAM_FOLLOW_AUTO_AGREE = 7000, // 自动同意跟随

        /// <summary>
        /// The wait time and the cooldown on the next line are independent settings for the same
        /// request.
        /// </summary>
        GLOBAL_APPLAY_TEAM_LEADER_WAITE_TIME = 7001, // 申请暂离归队带队不在线时间
        GLOBAL_APPLAY_TEAM_LEADER_CD_TIME = 7002, //申请暂离归队带队的CD时间

        GLOBAL_BOITE_ASK_HELP_NUM = 803004,
        GLOBAL_BOITE_HELP_NUM = 803005,
        GLOBAL_TTTOWER_BREAK_TIME = 750002, //天天魔塔 波模式准备剩余时间持续多久 主要用于表现
        GLOBAL_TTTOWER_FIRST_HALF_BEFORE_FIGHTING_TIME = 750003,
        GLOBAL_TTTOWER_SECOND_HALF_BEFORE_FIGHTING_TIME = 750004,
        GLOBAL_MAX_INTEREST_NUM = 5015,//发布最大条数

        // 最大藏宝图邀请次数
        GLOBAL_MAX_TREASUREMAP_INVITATION = 211,
        // 藏宝图最大引燃次数
        GLOBAL_TREASUREMAP_FIRE = 217,

        GLOBAL_TREASUREMAP_QUIT_TM = 269,

        // 舞蹈的初始值
        GLOBAL_DANCE_LEVEL_EXP_INIT_VALUE = 5301,
        // 增加舞蹈相应的经验需要千分之N的机率
        GLOBAL_DANCE_ADD_EXP_INS = 5302,
        // 每次对战舞蹈增加的经验
        GLOBAL_DANCE_ADD_EXP_NUM = 5303,

        // 提前设定拍卖会时间
        GLOBAL_AUCTION_PRE_SET_TIME = 760001,
        // 拍卖会延长时间
        GLOBAL_AUCTION_EXTEND_TIME = 760002,
        // 组队指导npc等级
        GLOBAL_TEAM_GUID_LEVEL_ID = 220,

        /// <summary>
        /// The start and end are both in hours and form one permitted window.
        /// </summary>
        GLOBAL_PERMISSION_MARRY_START_TIME = 5213, //成婚权限(小时)
        GLOBAL_PERMISSION_MARRY_END_TIME = 5214,// 成婚权限(小时)
        GLOBAL_Guide_STALL_BUY = 221, // 摆摊指引购买物品
        GLOBAL_Guide_STALL_SELL = 222, // 摆摊指引出售物品
        GLOBAL_INVITATIONCARD_PRICE = 5215, //喜帖单价
        GLOBAL_AUCTION_BID_FIT_FACTOR = 67002, // 拍卖会宠物出价的系数
        GLOBAL_AUCTION_ABORT_FIT_FACTOR = 67003, // 拍卖会宠物放弃的系数
        //开启福神排行榜活动等级
        GLOBAL_SEVENCP_OPEN_ACTIVITY_GRAGE = 5401,
        GLOBAL_SEVENCP_OPEN_MATCH_GRAGE = 5402,        //开启福神排行榜匹配
        /// 福神匹配初始化值(个人玩家匹配)
        GLOBAL_SEVENCP_LUCKYPERSON_MATCH_INIT_COUNT = 5403,
        /// 福神匹配次数(个人玩家匹配)
        GLOBAL_SEVENCP_LUCKYPERSON_MATCH_COUNT = 5404,
        GLOBAL_FIRST_MEET_TASK_TOTAL_COUNT = 5450,
        GLOBAL_FIRST_MEET_MESSAGE_BOX_TIME = 5451,
        GLOBAL_ZHENXINHUA_TIME = 5452,//真心话等待时间
        GLOBAL_DAMAOXIAN_TIME = 5453,//超时大冒险等待时间
        GLOBAL_BIWU_LEVEL_LIMIT = 226, // 玩家武结等级限制
        GLOBAL_BIWU_AUTO_ACCEPT_TM = 227, // 玩家武结自动接受时间
        GLOBAL_BIWU_FIGHT_TM = 228,  // 玩家武结自动开始时间差
        GLOBAL_FREE_FOR_SMITH_TASK_ID = 1108,//铁匠铺免费主线任务
        GLOBAL_BEAST_GET_EXP_RATE = 2111, //魂器修炼获得经验的倍数
        GLOBAL_SMALL_GAME_MIN_NUM = 800003,   //小游戏匹配最小人数
        GLOBAL_NEEDLE_GAME_RIGHT_SCORE = 800004, //插针游戏每次加分
        GLOBAL_NEEDLE_GAME_LEVEL_LIFE = 800005,//插针游戏层数生命值
        GLOBAL_NEEDLE_GAME_TIMEOUT = 800006,    //插针游戏超时时间
        GLOBAL_NEEDLE_GAME_RIGHT_SCORE_HARD = 800013, //插针预游戏每次加分(困难)
        GLOBAL_MAX_HEARTBEATVALUE = 5405,
        GLOBAL_TOTAL_XIAOJINGXI_COUNT = 5454, //全局消井猴总最大数量
        GLOBAL_MAX_DISTANCE_PICK_UP_XIAOJINGXI = 5455, //消井猴最大拾取距离
        GLOBAL_NEEDLE_GAME_CHOOSE_COLOR = 800012,    //投针1游戏选择颜色
        GLOBAL_TTTOWER_FIRST_HALF_PAUSE_TIME = 750005,
        GLOBAL_TTTOWER_SECOND_HALF_PAUSE_TIME = 750006,
        GLOBAL_TTTOWER_FINAL_COUNT_SHOW_TIME = 750007,  //天天魔塔 最后一次奖晕提前展示时间
        GLOBAL_TOTAL_FURNITURE_COUNT = 5456, //最大可发放活动家具数量
        GLOBAL_TREASURE_MAP_MAX_PICK = 253, //藏宝图拾取时间
        /// <summary>
        /// This value is a day count measured from server opening.
        /// </summary>
        GLOBAL_NEWSERVER_PROTECT = 830024,   //新服前多少天PVP与税务全面禁止开关

        GLOBAL_TTT_SYSTEM_MATCH_TIME = 720015,//系统匹配

        GLOBAL_TTT_BATTTE_ZONE_MATCH_TIME = 276,  //天天魔塔新增战斗区匹配时间变量
        GLOBAL_TTT_BATTLE_ZONE_GUANGJING_TIME = 277, //天天魔塔新增战斗区观景台时间变量

        GLOBAL_TTT_BATTLE_ZONE_RANK_TIME = 278,
        GLOBAL_WORLD_HONOR_RANK_LEVEL_LIMIT = 850001,
        GLOBAL_WORLD_HONOR_RANK_PLATINUM_DAYS = 850002,
        GLOBAL_BATTLE_OPERATE_SWITCH = 830050,
        GLOBAL_HUASHAN_MATCH_TIME = 840017,//华山论剑匹配时间
        /// <summary>
        /// The total match time (840001) is a separate id from the single match time (840017).
        /// </summary>
        GLOBAL_HUASHAN_MATCH_TOTAL_TIME = 840001,//华善论剑总匹配时间
        /// <summary>
        /// This is the monthly total, kept separate from the daily total in 840002.
        /// </summary>
        GLOBAL_HUASHAN_TOTAL_NUM_MONTH = 840003,//华山论剑每个月总挑战次数v：5
        /// <summary>
        /// This daily count is a separate id from the monthly count above and is declared after it.
        /// </summary>
        GLOBAL_HUASHAN_TOTAL_NUM_DAY = 840002,//华山论剑每日总次数，已不用v:3
        GLOBAL_HUASHAN_TOTAL_FIGHT_TIME = 840004, //华山论剑战斗总时间
        GLOBAL_HUASHAN_GRADE_MIN = 840008,//华山论剑进入等级，大于30即为符合条件
        GLOBAL_HUASHAN_INIT_MATCH_SCORE = 840012, //华山论剑入场积分基数
        GLOBAL_WORLD_HONOR_RANK_HUA_SHAN_OPEN = 850003,
        GLOBAL_MONSTER_NPC_FINAL_HURT_RATE = 840019, //怪物npc普通攻击雷道加成
        GLOBAL_MONSTER_NPC_VS_PLAYER_HURT_RATE = 840020, //怪物npc攻击玩家后向玩家造成的伤害系数
        GLOBAL_MONSTER_NPC_VS_MONSTER_NPC_HURT_RATE = 840021, //怪物npc攻击怪物后向怪物造成的伤害系数
        GLOBAL_STALL_ALARM_COUNT_ONE = 286, //摆摊预警时间1次数
        GLOBAL_STALL_ALARM_TIMEINDEX_ONE = 287, //摆摊预警时间1分钟
        GLOBAL_STALL_ALARM_COUNT_SECOND = 288, //摆摊预警时间2次数
        GLOBAL_STALL_ALARM_TIMEINDEX_SECOND = 289, //摆摊预警时间2分钟

        GLOBAL_GRAP_DOLL_EVERYDAY_FREE_COUNT = 1029,  //双蛋机每日免费刷新次数，默认为2次
        GLOBAL_GRAP_DOLL_PROP_COUNT = 1030, //双蛋机奖池道具数量，默认为1个
        GLOBAL_GRAP_DOLL_PROP_ITEMID = 1031,//双蛋机奖池道具ID
        GLOBAL_GRAP_DOLL_FREE_REFRESH_COUNT = 1032, //双蛋机免费次数刷新类型默认id7
        GLOBAL_GRAP_DOLL_REFRESH_POOL_MONEY_COUNT = 1033, //双蛋机奖池刷新类型默认id20
        GLOBAL_KEEP_FIGHT_FOLLOW_WHITE_LIST = 1313, //常驻战斗跟战者NPC白名单id

        GLOBAL_FACTION_AUCTION_PUBLIC_COOLDOWN = 67004,     // 拍卖期间，在拍卖前 放宠物功能的冷却时间

        GLOBAL_MONSTER_GEM_OPEN_LEVEL = 880005,     //打怪宝石开启等级
        GLOBAL_MONSTER_GEM_GIVE_ID = 880006,      //打怪宝石赠送id
        GLOBAL_MONSTER_GEM_OPEN_TYPE = 860002,    //打怪宝石开启输入类型
        GLOBAL_LDMJ_MAP_ID = 1010001,//乱斗魔渊地图ID
        GLOBAL_LDMJ_BOSS_REFRESH_TIME = 1010004,//乱斗魔渊boss刷新时间
        GLOBAL_LDMJ_BOSS2_HP_PER = 1010006,//博弈精英血量系数
        GLOBAL_LDMJ_BOSS1_HP_PER = 1010007,//支线精英血量系数

        /// <summary>
        /// This id lies in the 1500000 range, apart from GLOBAL_CHANGENAME_MONEY (1201).
        /// </summary>
        GLOBAL_CHANGENAME_CARD = 1500015,//变更名称购买道具方式购买id
        GLOBAL_WORLD_BOSS_CHALLENGE_TOTLA_TIMES = 950000,  // 世界boss挑战总次数
        GLOBAL_READY_TIME = 1500016,  //开始战斗动画播放完后，多少秒后倒计时
        GLOBAL_DEMONWORLD_MAX_KILLTIMES = 1600001, //恶魔秘境单人击杀次数上限日
        GLOBAL_DEMONWORLD_MAX_PICKTIMES = 1600002, //恶魔秘境单人吸收雾气次数上限日
        GLOBAL_DEMONWORLD_REVIVE_RETIAN_DMG_PER = 1600003, //恶魔秘境重伤后损失伤害占比
        /// <summary>
        /// The demon-world timers from here down are in milliseconds, so a 30-second interval is
        /// configured as 30000. Units differ between settings and are not uniform across this enum.
        /// </summary>
        GLOBAL_DEMONWORLD_RANK_REFRESH_TICKTIME = 1600004, //恶魔秘境活动期间 排行榜刷新时间间隔 毫秒
        GLOBAL_DEMONWORLD_LEAVE_BOSSAREA_TIMEOUT = 1600005, //恶魔秘境离开BOSS区超时时间 毫秒
        GLOBAL_DEMONWORLD_LEAVE_BOSSAREA_TIPS_TIME = 1600006, //恶魔秘境进入飞行提示后超过该时间仍提示 毫秒
        GLOBAL_DEMONWORLD_MAP_ID = 1600007, //恶魔秘境地图id
        GLOBAL_DEMONWORLD_NOTIFY_NPC_REFRESH = 1600009,
        GLOBAL_DEMONWORLD_REFRESH_SCORE_RANK_WEEK = 1600010, //恶魔秘境活动期间积分榜 每天刷出的排名 毫秒
        GLOBAL_DEMONWORLD_REFRESH_SCORE_RANK_TIME = 1600011, //恶魔秘境活动期间积分榜 多久刷新一次 毫秒

        /// <summary>
        /// This level is the limit that governs the cooldown in GLOBAL_FACTION_SHOP_CD (1180059),
        /// and the two are read together.
        /// </summary>
        GLOBAL_FACTION_SHOP_CD_GRADE_LIMIT = 1180058, //公会商店cd等级限制（1180059的配置等级）
        /// <summary>
        /// This cooldown applies only below the level held in 1180058.
        /// </summary>
        GLOBAL_FACTION_SHOP_CD = 1180059,  //公会商店cd限制等级之下的cd

        GLOBAL_BOSS_DYNAMIC_VALUE_CYCLE = 1190048, //动态BUFF NPC的刷新周期


        /// <summary>
        /// This value is a day count since server opening, checked alongside the grade bounds
        /// below.
        /// </summary>
        GLOBAL_TASK_ROBOT_SERVER_OPEN_DAYS_LIMIT = 1600600, //自动铲点机器人  功能对开服天数的限制
        /// <summary>
        /// The min grade here and the max grade on the next line bound one range, so the min must
        /// not exceed the max.
        /// </summary>
        GLOBAL_TASK_ROBOT_PLAYER_GRADE_MIN_LIMIT = 1600601, //自动铲点机器人  功能对对玩家最小等级的限制
        GLOBAL_TASK_ROBOT_PLAYER_GRADE_MAX_LIMIT = 1600602, //自动铲点机器人  功能对对玩家最大等级的限制
        GLOBAL_TASK_ROBOT_DEFAULT_FAST_STAY_TIME = 1600603, //自动铲点机器人  快速前往停留时间
        GLOBAL_TASK_ROBOT_DEFAULT_SLOW_STAY_TIME = 1600604, //自动铲点机器人  慢速前往停留时间
        GLOBAL_TASK_ROBOT_TRIGGER_CD = 1600605, //自动铲点机器人  trigger cd
        GLOBAL_TASK_ROBOT_UNLIMIT_MAP_PLAYER_NUM = 1600606, //自动铲点机器人  无限制地图玩家数目


        GLOBAL_WPFIGHT_ROBOT_CAMP_A_POS = 1600611, // 跨服比武镜像占位置 a
        GLOBAL_WPFIGHT_ROBOT_CAMP_B_POS = 1600612, // 跨服比武镜像占位置 b
        GLOBAL_WPFIGHT_ROBOT_WAIT_MOVE_RADIUS = 1600613, // 跨服比武镜像等待匹配时淘气范围
        GLOBAL_WPFIGHT_ROBOT_START_MOVE_DELAY = 1600614, // 跨服比武镜像开始移动延迟
        GLOBAL_WPFIGHT_ROBOT_RESURRECTION_TIME = 1600615, // 跨服比武镜像复活时间
        /// <summary>
        /// This maximum pairs with the minimum on the next line, and the minimum must not exceed
        /// the maximum for the range to make sense. MAX is declared first, but order here has no
        /// effect.
        /// </summary>
        GLOBAL_WPFIGHT_ROBOT_WAIT_MOVE_CD_MAX = 1600616, // 跨服比武镜像等待匹配意外淘气CD MAX
        GLOBAL_WPFIGHT_ROBOT_WAIT_MOVE_CD_MIN = 1600617, // 跨服比武镜像等待匹配意外淘气CD MIN

        /// <summary>
        /// The award day and the opening-day limit on the next line are separate settings.
        /// </summary>
        GLOBAL_HONOR_RANK_AWARD_DAY = 1600902, // 称号排行榜神秘奖励发放时间
        GLOBAL_HONOR_RANK_OPEN_DAY = 1600903, // 开服限制天数


        GLOBAL_ROBOT_AUTO_AGREE_ENTER_LEVEL = 1602179, // 跨服比武镜像自动同意入队传送玩家等级
        GLOBAL_TEAM_LEADER_IDEL_TIME = 1602232, //队长空闲时间
        GLOBAL_TEAM_FOLLOW_LEADER_DISTANCE = 1602258, //组队跟随队长距离

    }
}

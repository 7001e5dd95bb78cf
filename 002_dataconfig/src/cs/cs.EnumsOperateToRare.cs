namespace cs
{
    /******************** 奥义配置开放类型 ********************/
    public enum EnmOperateActivityId
    {
        /// <summary>
        /// Client and server share these numbers, so a member's value must never change. Renaming
        /// is harmless, but renumbering makes the two sides disagree. No member is 0, so
        /// default(EnmOperateActivityId) is not a named activity.
        /// </summary>
        ENM_OPERATE_ACTIVITY_ID_OPENRECHARGE = 1,//Прогрессивный пакет обогащения
        ENM_OPERATE_ACTIVITY_ID_LIMITEDANIMAL = 2,//Ограниченный зверь
        ENM_RARE_MONSTER_SUMMON_TENS = 3,//Редкий пакет привлечения монстров
        ENM_TIME_LIMIT_PACKAGE = 4,//Подарочный пакет ограниченного по времени события
        ENM_OPERATE_ACTIVITY_ID_EVERYDAYPAY = 5,//Ежедневная роскошная покупка
        ENM_EVERYDAY_LOGIN_GIFT = 6,//Ежедневный подарок за вход в систему
        ENM_OPERATE_ACTIVITY_ID_HONOR = 7,//Посмотрите список чести
        ENM_DAILY_GIFT_PACKET = 8,//Ежедневная активность подарочного пакета
        ENM_WEEK_MONTH_CARD = 9,//Неделя, месяц, карта
        ENM_EVERYDAY_SIGN_IN = 10,//Ежедневная регистрация
        ENM_EVERYONE_DRAW_REDPAKGE = 11,//Красные конверты, выигранные всеми
        ENM_TOTAL_CONSUMPTION_REWARD = 12,//Награда за общее потребление
        ENM_BIG_PROFIT = 13,//Большая прибыль
        ENM_OPERATE_ACTIVITY_ID_LEVEL = 14,//Ограничение времени, буст уровня
        ENM_OPERATE_ACTIVITY_ID_FIGHTING = 15,//Ограничение времени, повышение способностей персонажа
        ENM_TOP_HUNDRED_FACTION = 16,//Рэнкинг сильнейших фракций
        ENM_ONE_BUTTON_PURCHASE_ONE = 17,//Кнопка для покупки +1
        ENM_ONE_BUTTON_PURCHASE_SEVEN = 18,//Кнопка для покупки +7
        ENM_FESTIVAL_RECHARGE_GIFT_PACKET = 19,//Пакет подарков на фестиваль
        ENM_FESTIVAL_LOGIN_GIFT_BAG = 20,//Пакет с подарком на фестиваль
        ENM_ROLLING_ACTIVITY = 21,//Прокручивать
        ENM_DAY_ADD_UP_RECHARGE = 22,//Прирост на день
        ENM_LUCK_WHEEL = 23,//Великое колесо удачи
        ENM_MONDAY_BENEFIT = 24,//понедельник
        ENM_SINGLE_PEN_RECHARGE = 25,//Зарядить один пополнение
        ENM_LUCK_WHEEL_EVERYDAY_RESET = 26,//Великое колесо удачи, сбрасывается ежедневно
        ENM_RECHARGE_PANEL_LIST = 27,//список зарядки
        ENM_OPERATE_ACTIVITY_ID_DRESS = 28,//Рейтинг распродажи одежды
        ENM_OPERATE_ACTIVITY_ID_SEVEN_DAY_HAPPY = 29,//Семь счастливых дней
        ENM_HIGH_LEVEL_FUND = 30,//Роскошь уровня фонда
        ENM_NEW_SPECIAL_FASTION_ACTIVITY = 31,//Новый ффрейм для специального стиля
        ENM_OPERATE_TERRI = 32,//Мульти-территория
        ENM_ZHAOCAIJINBAO = 33,//Деньги привлекают сокровища
        ENM_RECHARGE_REBATE_ACTIVITY = 34,//Пополнение счета Предоставляет подарочный пакет
        ENM_OPERATE_ACTIVITY_ID_HAPPYLIANCHONG = 35,//Счастье непрерывной зарядки
        ENM_ONE_RMB_GIFT = 36,//1 юань новогодний подарок
        ENM_MONSTERPIECE = 37,//создание осколков Юйшуан
        ENM_DAILY_RECHARGE_ACTIVITY = 38,//Ежедневное пополнение
        ENM_NEW_EVERYDAY_LOGIN = 39,//Новый ежедневный вход
        ENM_TWISTED_EGG = 40,//Быстро получать яйца
        ENM_TWISTED_EGG_EVERYDAY_RESET = 41,//Быстро получать яйца, ежедневный сброс
        ENM_OPERATE_ACTIVITY_ID_LOGIN_FUND = 42,//Фонд входа, 3.5.0
        ENM_FUXINGGE = 43,//Фусингэ
        ENM_DRAW_FASHION_DRESS = 44,//Рекламная последовательность стилей одежды для персонажей
        ENM_DRAW_FASHION_DRESS_EVERYDAY_RESET = 45,//Рекламная последовательность стилей одежды для персонажей, сброс ежедневно
        ENM_NEW_EVERYDAY_LOGIN_RESET = 46,//Новый ежедневный вход и сброс
        ENM_FIGHT_INCREASE_MONSTER = 47,//Временная сила возрастает в монстре
        ENM_FIGHT_INCREASE_GEM = 48,//Повышенная способность к ограниченному времени
        ENM_OPERATE_ACTIVITY_ID_EVERYDAYPAY_RESET = 49,//Сброс ежедневно роскошной покупки
        ENM_FUXINGGE_RESET = 50,//Сброс Фусингэ
        ENM_EQUIPMENT_STRONG = 51,//Подарочный пакет на укрепление снаряжения
        ENM_SHENSHOU_STRONG = 52,//Подарочный пакет на усиление божественного зверя
        ENUM_SPECIAL_DAY_LOGIN = 53,// Специальный сезонный подарочный пакет, 4.5.0
        ENM_OPERATE_ACTIVITY_ID_LOGIN_FUND2 = 54,// Фонд входа, 4.5.1
        ENM_DATE_WHEEL = 55,// Великое колесо удачи, 4.5.1
        ENM_DATE_WHEEL_RESET = 56,// Великое колесо удачи, сброс, 4.5.1
        ENUM_LIMIT_TIME_LOGIN = 57,//限时新服登录 7.5.0
        ENUM_OPERATE_ACTIVITY_ID_WING_FIGHTING_INCREASE = 59,//翅膀限时提战活动
        ENUM_OPERATE_ACTIVITY_ID_TEAM_ROOM_SCORE_EXCHANGE = 60,//组队房间战力兑换活动
        ENM_BIG_PROFIT_3 = 61,//大家来赚钱三期
        ENM_BIG_PROFIT_4 = 62,//大家来赚钱四期
        ENM_OPERATE_EVERY_RECHARGE_REBATE = 71,// 每充返利
        ENM_WING_SOUL_RANK = 72,//翅膀魂力排行活动
        /// <summary>
        /// Members are not listed in numeric order. 63 comes after 72 here, and 73 and 76 appear
        /// further down. C# accepts two members with the same value without error, so check every
        /// number in this enum before adding one, not just the last line. Numbers such as 58, 64 to
        /// 70, 74, 75 and 121 are not declared at all.
        /// </summary>
        ENUM_OPERATE_ACTIVITY_ID_BIWEEKLY_GIFT = 63,// 双周礼包活动
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_SSZF = 77,// 神兽战法
        EUM_OPERATE_ACTIVITY_CONSUMPTION_AWARD = 80,// 消费大有礼
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_ZLZL = 81,//战灵战力活动 赞助
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_LCQH = 82,//灵晨器魂活动 赞助
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_LPTS = 83,//灵佩天赏活动 赞助
        ENUM_OPERATE_ACTIVITY_ID_COMBI_RANK_1 = 86,      //道具收集活动
        ENUM_OPERATE_ACTIVITY_ID_COMBI_RANK_2 = 87,      //雪夜之夜活动
        ENUM_OPERATE_ACTIVITY_ID_COMBI_RANK_3 = 88,      //新年装扮活动
        ENM_OPERATE_ACTIVITY_ID_LOGIN_FUND3 = 91,        // 三期登录活动
        ENUM_OPERATE_BACKFLOW_EXP = 92,                  // 回流经验
        EUM_OPERATE_ACTIVITY_MONSTER_STAR = 93,          // 异宠升星活动
        EUM_OPERATE_ACTIVITY_EQUIP_INLAY = 94,           // 装备镶嵌宝石
        EUM_OPERATE_ACTIVITY_MONSTER_STRENGTHEN = 95,    // 异宠强化
        EUM_OPERATE_ACTIVITY_EQUIP_STRENGTHEN = 96,      // 装备强化
        EUM_OPERATE_ACTIVITY_WING_STRENGTHEN = 97,       // 翅膀升级
        EUM_OPERATE_ACTIVITY_WING_SOUL = 98,             // 翅膀魂力
        EUM_OPERATE_ACTIVITY_MONSTER_GEM = 99,           // 异宠宝石镶嵌
        EUM_OPERATE_ACTIVITY_TOTAL_FIGHT = 100,          // 综合战力
        EUM_OPERATE_ACTIVITY_FAIRY_STRENGTHEN = 101,     // 仙宠升级
        EUM_OPERATE_ACTIVITY_FAIRY_SOUL = 102,           // 仙宠魂力
        EUM_OPERATE_ACTIVITY_COMBINE_ONE = 103,          // 综合战力1期
        EUM_OPERATE_ACTIVITY_COMBINE_TWO = 104,          // 综合战力2期
        EUM_OPERATE_ACTIVITY_COMBINE_THREE = 105,        // 综合战力3期
        EUM_LUCK_MAZE = 106,                             // 幸运迷盘
        ENUM_PRE_DOWNLOAD_ACTIVITY = 107,                // 预下载奖励



        ENM_GRAP_DOLL = 73, // 抓娃娃
        ENM_GRAP_DOLL_SHARE_SHOP = 76,	//抓娃娃分享活动
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_YXQH = 111,// 充的越多战力越多活动
        ENUM_OPERATE_ACTIVITY_EXCHANGE_ACT = 112,// 累计充值商店兑换活动
        EUM_OPERATE_ACTIVITY_YXQH = 113,// 角色强化活动
        ENM_MONDAY_GIFT_ACT = 114, // 周一礼包 
        ENUM_OPETAET_ACTIVITY_TIMELIMITCHEAPACT = 115, // 限时低价购买活动
        ENUM_OPERATE_ACTIVITY_DRAGONPASS = 116,	//休闲挑战通行证
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_ARTIFACT_ADVANCE = 117,	//神器进阶(S)
        EUM_OPERATE_ACTIVITY_ARTIFACT_ADVANCE = 118,	//神器进阶(R)
        ENUM_OPERATE_ACTIVITY_ID_FIGHT_INCREASE_ARTIFACT_INLAY = 119,	//神器升星(S)
        EUM_OPERATE_ACTIVITY_ARTIFACT_INLAY = 120,	//神器升星(R)
        ENUM_OPERATE_ACTIVITY_PET_FEEDING = 122,	//神宠培育
        EUM_OPERATE_ACTIVITY_ONLINE_TASK = 123,	//任务活动成就

        ENM_CUMULATIVE_CONSUMPTION_REWARD = 133, //累消抽奖活动
        ENM_OPERATE_ACTIVITY_FREEBUY = 134, //免费购买
        ENM_OPERATE_ACTIVITY_MONEYTREE = 135,   //摇钱树活动
        ENM_OPERATE_ACTIVITY_LEVELPKG = 136,    //等级礼包动
        // 排行榜冲榜跨服
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_GRADE = 137,	//境界排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_FULL_FIGHT = 138,	//全队战力
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_COMBINE_FIGHT = 139,	//综合战力
        ENM_OPERATE_ACTIVITY_GOLD_LIMIT_SHOP = 141,//仙钻限时商店 
        ENM_OPERATE_ACTIVITY_XIANYU_LIMIT_SHOP = 142, //仙玉限时商店活动
        ENM_OPERATE_ACTIVITY_OTHER_LIMIT_SHOP = 143,//其他货币限时商店
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_GEM_SET = 144,//宝石套装排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_STAR_RANK = 145,//宠物异兽升星排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_EQUIP_STRENGTHEN = 146,//装备强化排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_BEAST_STAR = 147,//宠物异兽神兽排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_EQUIP_ENGRAVE = 148,//装备铭刻排行榜
        ENM_OPERATE_ACTIVITY_BOSS_FIRST_KILL = 149,//首次击杀活动
        ENM_OPERATE_ACTIVITY_DAILY_RECHARGE = 150, //每日充值
        ENM_OPERATE_ACTIVITY_LIMIT_GIFT = 151, //限时购
        ENM_OPERATE_ACTIVITY_ACTIVE = 152, //礼包活动
        ENM_OPERATE_ACTIVITY_BATTLE_PASS = 153, //战令
        ENM_OPERATE_ACTIVITY_LIMIT_BOSS = 154, //限时Boss
        ENM_OPERATE_ACTIVITY_EXCHARGE_SHOP = 155, //累计充值商店
        ENM_OPERATE_ACTIVITY_SKY_BOOK = 156, //天书
        ENM_OPERATE_ACTIVITY_NEW_LOGIN_FUND = 157, //新・登录基金
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_GET_GOLD = 158, //仙贵排行榜
        ENM_OPERATE_ACTIVITY_GLOBAL_RANK_EQUIP_ALL = 159, //装备_排行
        ENM_OPERATE_LIMIT_ACTIVITY = 160, //限时专属活动
        ENM_OPERATE_ACTIVITY_GACHA = 161, //扭蛋机
        ENM_OPERATE_ACTIVITY_SURVEY = 162, //新版问卷活动
        ENM_OPERATE_ACTIVITY_FACTION_RANK = 163, //徒弟榜排行活动
        ENM_OPERATE_ACTIVITY_MONSTER_SUMMONING = 164, //限时召唤
        ENM_OPERATE_ACTIVITY_CUMUL_RECHARGE = 165, //累计充值
        ENM_OPERATE_ACTIVITY_HOLIDAY_GIFT = 166, // 节日礼包
        ENM_OPERATE_ACTIVITY_DAILY_RECHARGE_REBATE = 167, // 每日充值返利3.0
        ENM_OPERATE_ACTIVITY_DAILY_CLOCK = 168, // 每日打卡
        ENM_OPERATE_ACTIVITY_IDENTIFY_TREASURE = 169, // 得剑鉴宝
        ENM_OPERATE_ACTIVITY_NEW_LIMIT_GIFT = 170, // 新限时购
        ENM_OPERATE_ACTIVITY_BREAK_EGG = 171, // 砸蛋活动
        ENM_OPERATE_ACTIVITY_TREASURE_MISSING = 172, // 寻宝奇遇
        ENM_OPERATE_ACTIVITY_HOLIDAY_BATTLE_PASS = 173, // 节日战令
        ENM_OPERATE_ACTIVITY_EXTRA_EXCHARGE_SHOP = 174, // 额外累计充值商店兑换活动
        ENM_OPERATE_ACTIVITY_SPRING_FESTIVAL_SIGNIN = 175, // 新春签到活动
        ENM_OPERATE_ACTIVITY_TASK_AND_DRAW = 176, // 完成任务抽奖
        // 额外活动
        ENM_OPERATE_ACTIVITY_EXTRA_LIMIT_GIFT = 177, // 额外限时购
        ENM_OPERATE_ACTIVITY_EXTRA_DAILY_RECHARGE = 178, // 额外每日充值
        ENM_OPERATE_ACTIVITY_EXTRA_LIMIT_BOSS = 179, // 额外限时Boss
        ENM_OPERATE_ACTIVITY_EXTRA_HOLIDAY_ENTRANCE = 180, // 额外节日总入口
        ENM_OPERATE_ACTIVITY_MONDAY_SIGNIN_GIFT = 181, //周一签到礼包
        ENM_OPERATE_ACTIVITY_RETURN_BASE = 182, // 回流礼金基础优惠
        ENM_OPREATE_ACTIVITY_RETURN_LOGIN = 183, // 回流礼金登录优惠
        ENM_OPREATE_ACTIVITY_OPTIONAL_TURNTABLE = 184, // 任选转盘
        ENM_OPERATE_MYSTERIOUS_TREASURE = 185, // 神秘宝盒
        ENM_OPREATE_ACTIVITY_ZHANLING_SHANGXIN = 186, // 战令赏心
        ENM_OPERATE_ACTIVITY_TIMING_GIFT = 187, // 定时礼包
        ENM_OPERATE_ACTIVITY_MONSTER_SUPPER_SUMMONING = 188,//至尊召唤
        ENM_OPERATE_ACTIVITY_MONSTER_LIMIT_SUMMONING = 189,//限时宠物召唤
        ENM_OPERATE_ACTIVITY_LUCKY_CARD = 190,// 幸运卡牌
        ENM_OPERATE_ACTIVITY_REBIRTH_AFTER_GIFT = 191, // 转生后礼包
        ENM_OPERATE_ACTIVITY_PASSING_TASK_GIFT = 192, // 情缘任务礼包
        ENM_OPERATE_ACTIVITY_SPECIAL_REWARD = 193, // 限时天降喜降
        ENM_OPERATE_ACTIVITY_MONSTER_DREAM_SUMMONING = 194,	//灵境召唤
        ENM_REBATE_GIFT = 195, // 返利礼包
        ENM_OPERATE_ACTIVITY_RETURN_GIFT = 196,	//回归礼包
        ENM_OPERATE_ACTIVITY_RETURN_TASK = 197,	//回归任务
        ENM_OPERATE_ACTIVITY_RETURN_SHOP = 198,	//回归商店
        ENM_OPREATE_ACTIVITY_RETURN_BIND = 199,	//回归绑定
        ENM_BATTLEZONE_POINT_RANK = 200,//积分冲榜
        ENM_OPERATE_ACTIVITY_VIP_INHERIT_GIFT = 201, // VIP继承礼包
    };

    // 异宠操作类型
    public enum EnmOperateMonsterType
    {
        /// <summary>
        /// Values start at 1; a zero value is neither take nor put.
        /// </summary>
        ENM_OPERATE_MONSTER_TYPE_TAKE = 1, // 取出
        ENM_OPERATE_MONSTER_TYPE_PUT = 2, // 放入
    };


    /******************** 珍奇屋 ********************/
    // 返回码
    public enum EnmOperatingActiveRetCode
    {
        ENM_WEEK_NOT_VALID = 520016,// 不是本周购买的
        /// <summary>
        /// This return-code enum mixes success values (520017, 520019) with refusals. No member can
        /// be treated as an error just because it is in this enum.
        /// </summary>
        ENM_HAVE_BUY_IT_SUCCESS = 520017,// 购买成功
        ENM_HAVE_NO_POWER_TO_RENEW = 520018,// 上一个月的周卡月卡，本月还没购买，无权限续费
        ENM_HAVE_RECEIVE_IT_SUCESS = 520019,// 领取成功
        ENM_HAVE_NO_TIMES_TO_RECEIVE = 520020,// 无领取次数
        ENM_VIP_LEVEL_NOT_ENOUGH_TO_BUY_ONE = 520021,// Vip等级不够
        ENM_VIP_LEVEL_NOT_ENOUGH_TO_BUY_THREE = 520022,// Vip等级不够
        ENM_VIP_LEVEL_NOT_ENOUGH_TO_BUY_SIX = 520023,// Vip等级不够
        /// <summary>
        /// This value is outside the 5200xx block the other members use, so a range check on 5200xx
        /// misses it.
        /// </summary>
        ENM_VIP_LEVEL_NOT_ENOUGH_TO_BUY_EXTRA = 17000009,// 活动已经结束
    };


    /******************** 摆放系统配置 ********************/
    public enum EnmOutWardPartType
    {
        ENM_OUTWARD_CLOTH = 1,	//时装部位
        ENM_OUTWARD_WEAPON = 2,	//神器部位
        ENM_OUTWARD_FACE = 3,	//脸部位
        ENM_OUTWARD_HAIR = 4,	//头发部位
        ENM_OUTWARD_FOOTPRINT = 5,	//足迹部位
        ENM_OUTWARD_TITLEFRAME = 6,	//头像框部位
        ENM_OUTWARD_WAISTID = 8,	//腰饰部位
        ENM_OUTWARD_DIVISION = 9,	//战纹部位
        /// <summary>
        /// 99 and 100 are not wearable slots. They sit well above the slot numbers 1 to 9, so
        /// neither can be read as a slot. No member uses 7.
        /// </summary>
        ENM_OUTWARD_WEAPONLEVEL = 99,	//神器等阶
        ENM_OUTWARD_SUIT = 100, // 100-返回玩家的数据
    };


    /******************** paiming ********************/
    // 排行榜
    public enum EnmRankType
    {
        ENM_RANK_MIN = 0,	//范围的最小值
        ENM_ENDLESS_LEVEL = 1,	//无限塔的层数 只存在pushredis中
        ENM_RANK_COPPER_MONEY = 2, //铜钱
        ENM_RANK_FIGHT = 3, //战力
        ENM_RANK_BIG_BOSS = 4, //击杀世界boss最多
        ENM_RANK_LEVEL = 5, //等级
        ENM_RANK_FACTION = 6,    //帮派
        ENM_RANK_WEAPON_SWORD = 7, //剑砍boss
        ENM_RANK_WEAPON_FIST = 8, //拳头boss
        ENM_RANK_WEAPON_BOW = 9, //弓箭boss
        ENM_RANK_MATCH = 10, //大乱斗积分
        ENM_RANK_WEAPON_UMBRELLA = 11, //伞魂boss击杀数量
        ENM_RANK_BASE_EQUIP = 12, //基础属性
        ENM_RANK_STRENGTHEN = 13, //强化属性
        ENM_RANK_LINGSHI = 14, //灵石属性
        ENM_RANK_BEAST = 15, //异兽属性
        ENM_RANK_BEAST_STRENGTHEN = 16, //异兽强化属性
        ENM_RANK_BEAST_START = 17, //异兽升星属性
        ENM_RANK_BEAST_ACHIEVE = 18, //异兽成就属性
        ENM_RANK_OPA_MONSTERPIECE = 19, //运营活动-宠物异兽强化排行
        ENM_RANK_CHARM = 20, // 魅力排行

        // 世界荣耀榜
        ENUM_RANK_WORLD_HONOR_RANK = 21,   // 角色
        ENUM_RANK_WORLD_HONOR_RANK_PLATINUM = 22,   // 铂金称号
        ENUM_RANK_WORLD_HONOR_RANK_PLATINUM_SAVE = 23,   // 铂金称号缓存

        //剑灵
        ENM_RANK_WEAPON_HAEPSWORD = 24, //剑灵的boss的击杀排行

        ENM_RANK_CHALLENGE_TEAM_RANK = 25,  // 挑战联盟标记pos

        // 只存pushredis
        ENM_RANK_AFFECTION = 28, // 情缘好友度

        ENM_RANK_ARTIFACT = 	31,	//神器数值排行榜
        ENM_RANK_ARTIFACT_ACTIVATE = 	32,	//神器激活排行
        ENM_RANK_ARTIFACT_GRADE = 	33,	//神器进阶排行
        ENM_RANK_ARTIFACT_GEM = 	34,	//神器镶嵌排行
        ENM_RANK_MAX_FIGHTING = 	35,	//最高战力补偿排行榜
        ENM_RANK_BEAST_SKILL = 	36,	//异兽技能战力排行榜
        ENM_RANK_BEAST_RELATION = 	37,	//异兽阵法排行榜
        ENM_RANK_BEAST_AWAKE = 	38,	//异兽觉醒排行榜
        ENM_RANK_TITLE = 	39,	//称号排行榜
        ENM_RANK_MOUNT = 	40,	//坐骑战力排行榜
        ENM_RANK_MOUNT_RELATION = 	41,	//坐骑阵法战力排行榜
        ENM_RANK_MOUNT_ORM = 	42,	//坐骑培养战力排行榜
        ENM_RANK_MOUNT_SOUL = 	43,	//坐骑印记战力排行榜
        ENM_RANK_OUTWARD = 	44,	//外型战力
        ENM_RANK_OUTWARD_CHARM = 	45,	//外型魅力
        ENM_RANK_OUTWARD_DYE = 	46,	//外型染色
        ENM_RANK_EQUIP_ENGRAVE = 	47,	//装备铭刻
        ENM_RANK_EQUIP_AWAKE = 	48,	//饰品属性
        ENM_RANK_WAR_OF_ROYAL_CITY = 49,    // 王城之战竞价排行榜
        ENM_RANK_RING = 	50,	//戒指
        ENM_RANK_FLOWER_CHARM = 	51,	//送花魅力排行榜
        /// <summary>
        /// MIN (0) sits below the first board and MAX (52) one above the highest (51), so both are
        /// bounds rather than boards. A new board needs a number below MAX, or MAX must move up
        /// with it, or it falls outside the range. 26, 27, 29 and 30 are not declared.
        /// </summary>
        ENM_RANK_MAX = 	52,	//上线删除，勿sort
    };


    /******************** 圣宠培育 ********************/
    // 圣宠培育气泡任务对应的行为类型
    public enum EnmPetFeedingTaskActionType
    {
        /// <summary>
        /// 0 is the fallback; real task actions start at 1.
        /// </summary>
        ENM_PET_FEEDING_ACTION_TYPE_NULL           = 0,    // 保底
        ENM_PET_FEEDING_ACTION_TYPE_SKYROOM        = 1,    // 登上九霄殿
        ENM_PET_FEEDING_ACTION_TYPE_ZHUANGZHOU     = 2,    // 登上庄周梦
        ENM_PET_FEEDING_ACTION_TYPE_WEAPONFIGHT    = 3,    // 开打兵器谱
        ENM_PET_FEEDING_ACTION_TYPE_FACTIONMEET    = 4,    // 盟会帮宴
        ENM_PET_FEEDING_ACTION_TYPE_BE_HELPED      = 5,    // 帮会被帮派喂养
        ENM_PET_FEEDING_ACTION_TYPE_HELP_FEED      = 6,    // 帮会帮派喂养别人两次
        ENM_PET_FEEDING_ACTION_TYPE_NEW_HAND       = 7,    // 喂养圣宠
        ENM_PET_FEEDING_ACTION_TYPE_FOUR_LIKE_VALLAY = 8,  // 击贝客
        ENM_PET_FEEDING_ACTION_TYPE_QUICKRESCUE    = 9,    // 打开活动面板
    };


    /******************** 十倍经验 ********************/
    public enum EnmPauseTenTimeExpDealType
    {
        /// <summary>
        /// Values start at 1; a zero value neither starts nor pauses ten-times experience.
        /// </summary>
        ENM_START_TEN_TIME_EXP = 1, // 开始十倍经验
        ENM_PAUSE_TEN_TIME_EXP = 2, // 暂停十倍经验
    };


    /******************** PK模式 ********************/
    // PK字段类型
    public enum EnmPkFieldType
    {
        /// <summary>
        /// 0 is a calibration value rather than a zone; 1 to 3 describe where the player stands.
        /// </summary>
        ENM_PK_FIELD_TYPE_INIT = 0,	// PK字段校准
        ENM_PK_FIELD_TYPE_SAFE = 1,	// 安全区
        ENM_PK_FIELD_TYPE_PK = 2,	// 非安全区
        ENM_PK_FIELD_TYPE_AREA = 3,	// 指定区域
    };
    // PK模式
    public enum EnmPkMode
    {
        /// <summary>
        /// 0 means not yet initialised and is distinct from Peace (1). A zeroed player state reads
        /// as None, not as peaceful.
        /// </summary>
        PkMode_None = 0,          //未初始化
        PkMode_Peace = 1,          //和平模式
        PkMode_Group = 2,          //组队模式
        PkMode_AllKill = 3,          //全体模式
        PkMode_League = 4,          //联盟模式
        PKMode_ChooseKill = 5,  //屠魔卫道 抉择模式
        PKMode_Server = 6,  //区服和平
    };


    /******************** 千面术 ********************/
    public enum EnmPositionFUMO
    {
        ENM_SAME_FUMO_TYPE =	110016,		// 同类型模型变身
        ENM_LOW_LEVEL_FUMO_TYPE = 110017,		// 低阶黑影衣
        /// <summary>
        /// 110018 is the success result, in the middle of this block. Compare against it explicitly
        /// rather than treating the whole range as failure.
        /// </summary>
        ENM_FUMO_CUCCESS =	110018,		// 幻化成功
        ENM_NO_FUMO_EQUIP =	110019,		// 还未解锁此黑影魅装
        ENM_SAME_FUMO_OTHER_BUFF =	110020,		// 同类型模型效果
    };


    /******************** 部位幸运 ********************/
    public enum EnmPositionLuckyErrCode
    {
        ENM_POSITION_LUCKY_REBIRTHTIME_NOT_REACH = 21500049, // 转生次数未达到
        ENM_POSITION_LUCKY_EQUIP_BAR_LOCKED = 21500050, // 装备栏未解锁
        ENM_POSITION_LUCKY_POSITION_CAN_NOT_ADD = 21500051, // 该部位不能提升
        ENM_POSITION_LUCKY_MATERIAL_NOT_ENOUGH = 21500052, // 材料不足
    };


    /******************** 部位强化 ********************/
    public enum EnmPositionStrengthen
    {
        ENM_STRENGTHEN_GRADE_NOT_ENOUTH = 390000, // 等阶不足
        ENM_STRENGTHEN_MAXLEVEL = 390001, // 已达最高等级
        /// <summary>
        /// 1002 also appears below as ENM_RETCODE_RARE_MONSTER_SUMMON_COPPER_NOT_ENOUGH. A raw code
        /// of 1002 cannot say which enum it belongs to; the feature that sent it decides. 100020
        /// and 330008 also sit outside the 3900xx block, so a range check on 3900xx misses them.
        /// </summary>
        ENM_STRENGTHEN_NOT_ENOUGH_MONEY = 1002, // 铜钱不足
        ENM_STRENGTHEN_NOT_ENOUTH_ITEMN = 390002, // 道具不足
        ENM_STRENGTHEN_NOT_EXIST_EQUIP = 100020, // 装备不存在
        ENM_STRENGTHEN_ERR_CONF = 330008, // 配置错误
        ENM_STRENGTHEN_LIMIT_LEVEL = 390005, // 等级限制
        ENM_STRENGTHEN_MUST_BREAK_FIRST = 390006, // 需要先突破
        ENM_STRENGTHEN_CANNOT_BRAEK = 390007, // 不能突破
        ENM_STRENGTHEN_BREAK_NOT_ENOUGH_ITEM = 390008, // 突破道具不足
        ENM_STRENGTHEN_BREAK_MAX_LEVEL = 390009, // 突破已达最高等级
    };


    /******************** 角色互动 ********************/
    // 角色秀场action
    public enum EnmPlayerShowAction
    {
        /// <summary>
        /// 0 means no show action, so a zero-initialised player takes part in none.
        /// </summary>
        ENM_PLAYER_SHOW_ACTION_NONE = 0, // 无
        ENM_PLAYER_SHOW_ACTION_PICK = 1, // 摘花
        ENM_PLAYER_SHOW_ACTION_FISH = 2, // 摸鱼
        ENM_PLAYER_SHOW_ACTION_TRAIN = 3, // 蓄力
        ENM_PLAYER_SHOW_ACTION_BETRAIN = 4, // 被蓄力
        ENM_PLAYER_SHOW_ACTION_SIT = 5, // 磕减
        ENM_PLAYER_SHOW_ACTION_DANCE = 6, // 跳舞
        ENM_PLAYER_SHOW_ACTION_MUSIC_GAME = 7, // 音乐游戏
        ENM_PLAYER_SHOW_ACTION_DOUBLE_INTERACTION_INVITE = 8, // 双人互动邀请
        ENM_PLAYER_SHOW_ACTION_DOUBLE_INTERACTION_INVITED = 9, // 双人互动被邀请
        ENM_PLAYER_SHOW_ACTION_SINGLE_ACTION = 10, // 单人动作
        ENM_PLAYER_SHOW_ACTION_ONLINE_DEPOSITE = 11, // 挂机寄存
        ENM_PLAYER_SHOW_ACTION_TAKE_MAGIC_STONE_TERRITORY = 12, // 灵石领地占领
        ENM_PLAYER_SHOW_ACTION_SPA_SIT = 13, // 温泉泡澡
        ENM_PLAYER_SHOW_ACTION_SEA_SWIM = 14, // 海底游泳
        ENM_PLAYER_SHOW_ACTION_WEAPON_FINGHT = 15,//兵器谱对战
        ENM_PLAYER_SHOW_ACTION_HERO_TRANS = 16,// 万人英雄榜过场
    };

    // 角色状态
    public enum EnmPlayerTrainState
    {
        /// <summary>
        /// 0 is idle, so a zero-initialised state means the player is not training.
        /// </summary>
        ENM_PLAYER_TRAIN_STATE_FREE =	0,	//空闲
        ENM_PLAYER_TRAIN_STATE_FACTION =	1,	//帮派修炼
        ENM_PLAYER_TRAIN_STATE_SEVEN_CP =	2,	//血脉试炼修炼
        ENM_PLAYER_TRAIN_STATE_MASTER =	3,		//情缘修炼
        ENM_PLAYER_TRAIN_STATE_LEAGUE =	4,	// 联盟修炼
    };

    // 角色类型
    public enum EnmPlayerPlatformType
    {
        Enm_Player_Plat_UnKnown = 0, // 未知错误
        /// <summary>
        /// The client reports its platform with 1, 2 or 3. 0 stands for a failed or unknown
        /// detection, not a platform.
        /// </summary>
        Enm_Player_Plat_Unity_Or_Win = 1, // win编辑器或真机 pc客户端传1
        Enm_Player_Plat_Android = 2, // 安卓手机客户端传2
        Enm_Player_Plat_Simulator = 3, // 安卓模拟器客户端传3
    };

    //Enm_Player_Normal -- 该玩家为非模拟器正常玩家
    //Enm_Player_Simulator -- 该玩家为模拟器玩家
    public enum EnmPlayerProtectType
    {
        /// <summary>
        /// No member is 0, so default(EnmPlayerProtectType) names neither kind of player. Assign a
        /// value before the field is read.
        /// </summary>
        Enm_Player_Normal = 1,
        Enm_Player_Simulator = 2 // 该玩家为模拟器玩家
    };

    /// <summary>
    /// 0 means no revive has been chosen, which is not the same as a free revive (1).
    /// </summary>
    public enum EnmPlayerReviveType
    {
        ENM_REVIVE_TYPE_NULL = 0,
        ENM_REVIVE_TYPE_FREE = 1,
        ENM_REVIVE_TYPE_COST =	2,	//消耗复活
    };


    /******************** ENM_SINGLE_PVP ********************/
    public enum EnmPVPErrorCode
    {
        /// <summary>
        /// 0 is success. The other members report why a challenge or match was refused or is still
        /// pending. 280018 and 280028 are not declared.
        /// </summary>
        ENM_PVP_SUCC = 0,	// 挑战成功
        ENM_SINGLE_PVP_ERR_NOT_IN_CITY = 280001, //发起挑战的人不在王城
        ENM_SINGLE_PVP_ERR_IN_TEAM = 280002, //发起挑战的正在有组队
        ENM_SINGLE_PVP_ERR_OTHER_IN_TEAM = 280003, //挑战的人员组队
        ENM_SINGLE_PVP_ERR_REQ_ONLY_ONE = 280004, //重复
        ENM_SINGLE_PVP_ERR_NOT_FOUND_OTHER = 280005, //对方已经下线
        ENM_SINGLE_PVP_ERR_OTHER_IN_REQ = 280006, //发起挑战的人员已经挑战了该目标
        ENM_SINGLE_PVP_ERR_NOT_FOUND_APPLYER = 280007, //发起挑战的记录没有找到
        ENM_SINGLE_PVP_ERR_OUT_OF_TIME = 280008, ////解除发起挑战的请求已经超过超时时间
        ENM_SINGLE_PVP_ERR_REFUSE_APPLY = 280009, ////目标拒绝发起的请求
        // 多人pk错误码
        ENM_MULTI_PVP_ERR_ALREADY_IN_TEAM = 280010, //<pvp战斗已经创建>
        ENM_MULTI_PVP_ERR_CREATE_BATTLE_FAILED = 280011, //<pvp战斗创建失败> 
        ENM_MULTI_PVP_ERR_NOT_LEADER_CANCLE = 280012, //<不是队长，不能退出排队> 
        ENM_MULTI_PVP_ERR_NOT_LEADER_SIGN = 280013, //<不是队长，不能排队> 

        // 龙虎神域相关错误
        ENM_HUMAMMAC_NOT_KNOWN = 280014, //<数据尚未完成>
        ENM_HUMAMMAC_VITVALUE_NOT_ENOUGH = 280015, //<精力不足>
        ENM_HUMAMMAC_UNDER_RANK = 280016, //<您不是对方目标玩家角色=<<6名所在阵营 退出惠化危局 无需进入战对>
        ENM_HUMAMMAC_FIGHT_REPEATE = 280017, //签到出现异常
        ENM_HUMAMMAC_FIGHT_HAVE_PLAYER = 280019, //队伍中已经有其他玩家

        ENM_MULTI_PVP_SIGN_WAITING = 280020, //<正在匹配中>
        ENM_OTHER_MULTI_PVP_SIGN_WAITING = 280021, //<你所加入的队伍当前正在匹配中>

        ENM_HUMANMAC_RANK_CHANGED = 280022, //<您的名次已变动>
        ENM_HUMANMAC_VITVALUE_ENOUGH = 280023, //<精力已满>
        ENM_SINGLE_PVP_ERR_TARGET_NOT_IN_CITY = 280024, //<挑战的对方不在王城>

        // 匹配挑战模式
        ENM_RET_CODE_MATCHING = 280025, //已在匹配
        ENM_RET_CODE_RESET_NUM_MAX = 280026, //今日刷新次数已用完
        ENM_RET_CODE_FIGHT_LEVEL_NUM_BIGGER = 280027, //对战人数过多

        ENM_STATU_MYSELF_ERROR = 280029, // 己方状态错误
        ENM_STATU_TARGET_ERROR = 280030, // 对方目标状态错误
        ENM_CAN_NOT_FIGHT_YOURSELF = 280031, //不能匹配自己
        /// <summary>
        /// These 560xxx codes come from a different number block than the 280xxx codes above. A
        /// range check on 280xxx will not match them.
        /// </summary>
        ENM_SPECIAL_BUFF_COUNT_MAX = 560023, // 专属愿力领取次数已满
        ENM_NORMAL_BUFF_COUNT_MAX = 560024, // 通用愿力领取次数已满
        ENM_NOT_ENOUGH_ZHUFU_VALUE = 560025, // 祈愿值不足
        ENM_ALREADY_PICKUP_THIS_BOX = 560026, // 已经领取过该祈愿宝箱
        ENM_CANNOT_OPERATE_FACTION = 560029, // 没有足够权限操作

        // 神域3期相关错误码
        ENM_ENEMY_CHALLENGE_TIMES_ZERO = 800010, //敌人匹配次数为0，无法匹配
    };


    /******************** PVP伤害类型 ********************/
    public enum EnmPer
    {
        /// <summary>
        /// Skill rates are per ten thousand. A rate of 2500 on 800 base damage gives 800 * 2500 /
        /// 10000 = 200. With integer math, multiply before dividing: 2500 / 10000 alone is 0.
        /// </summary>
        ENM_PER_SKILL = 10000,	//技能万分比
    };

    /******************** 预下载 ********************/
    public enum EnmPreDownload
    {
        /// <summary>
        /// 0 is the normal state, so a zero-initialised value reads as normal rather than as an
        /// error. 4 covers every failure not named above.
        /// </summary>
        ENM_NORMAL_PREDOWN = 0, // 正常
        ENM_NOT_IN_PREDOWN_TIME = 1, // 不在预下载时间内
        ENM_NOT_REACH_TARGET_PREDOWN = 2, // 未达成预下载条件
        ENM_HAVE_RECEIVED_PREDOWN = 3, // 已领取预下载奖励
        ENM_UNKNOWN_WRONG_PREDOWN = 4, // 未知错误
    };

    /******************** PVP战斗 ********************/
    public enum EnmPriorityDropType
    {
        /// <summary>
        /// 0 keeps the default drop order, so a zero-initialised value means rebirth gets no drop
        /// priority.
        /// </summary>
        ENM_PRIORITY_DROP_DEFAULT =	0,	// 默认buff不优先掉
        ENM_PRIORITY_DROP_REBIRTH =	1,	// 转生优先掉buff
    };

    /******************** 推荐系统 ********************/
    public enum EnmPromoteNotifyType
    {
        /// <summary>
        /// Values run from 1 to 13 without gaps; 0 names no notice.
        /// </summary>
        ENUM_HIGH_LEVELBEAST_LEVELUP = 1,	// 培养异宠
        ENUM_BEAST_TRIAL_TIME = 2,	// 异宠试炼时间到
        ENUM_EQUIP_RAID_CANJOIN = 3,	// 可以挑战装备boss
        ENUM_NOT_BUY_FIRST_RECHATGE = 4,	// 未购买首充礼包
        ENUM_NOT_BUY_RECOMMEND = 5,	// 未购买推荐礼包
        ENUM_NOT_BETTER_EQUIP = 6,	// 有可用的装备没穿戴
        EMUM_TREASURE_PICTURE = 7,	// 奇珍异宝图鉴
        ENUM_SECERT_HANDUP_AWARD = 8,	// 天衍阁
        ENUM_TITLE_CANT_UP = 9,	// 称号可提升
        ENUM_BEAST_EQUIP_WEAR = 10,	// 异宠可配置装备
        ENUM_BEAST_EQUIP_UP = 11,	// 异宠装备可提升

        ENUM_WORLD_BOSS_TIME = 12,      //世界Boss开启通知
        ENUM_CLOUD_MYSTER_TIME = 13,      //缥缈仙山开启通知
    };

    /******************** 反馈问卷 ********************/
    public enum EnmQuestionaireRetCode
    {
        /// <summary>
        /// 0 is success. The two failure codes come from unrelated blocks (400003 and 510004), so
        /// no range check covers them.
        /// </summary>
        ENM_QUESTIONAIRE_SUCCESS = 0,
        ENM_QUESTIONAIRE_ADD_MONEY_FAIL = 400003, 	// 加金币失败
        ENM_QUESTIONAIRE_NOT_ENOUGH_COUNT = 510004, // 今日未对话参与人或分享该游戏的次数不足，不允许领取奖励
    };

    /******************** 召唤稀有异兽 ********************/
    public enum EnmRareMonsterSummonType
    {
        /// <summary>
        /// Copper uses 1 and 2, gold uses 3 and 4. In each pair the odd value is one summon and the
        /// even value is ten, so type 4 means ten gold summons. 0 is not a member.
        /// </summary>
        ENM_RARE_MONSTER_SUMMON_TYPE_COPPER_ONCE = 1,		//铜钱召唤一次
        ENM_RARE_MONSTER_SUMMON_TYPE_COPPER_TEN = 2,		//铜钱召唤十次
        ENM_RARE_MONSTER_SUMMON_TYPE_GOLD_ONCE = 3,		//金币召唤一次
        ENM_RARE_MONSTER_SUMMON_TYPE_GOLD_TEN = 4,		//金币召唤十次
    };
    public enum EnmRareMonsterSummonRetCode
    {
        /// <summary>
        /// 600001 and 600102 are not adjacent, and 9920027 comes from another block entirely. Match
        /// on the named members.
        /// </summary>
        ENM_RETCODE_RARE_MONSTER_SUMMON_CONFIG_ERROR = 600001,		//召唤稀有异兽时候，读配置出错
        ENM_RETCODE_RARE_MONSTER_SUMMON_FAIL = 600102,		//召唤稀有异兽时候，系统错误
        /// <summary>
        /// 1002 and 1003 lie outside the 600xxx block, and 1002 equals
        /// ENM_STRENGTHEN_NOT_ENOUGH_MONEY. Compare against the named member rather than a number
        /// range.
        /// </summary>
        ENM_RETCODE_RARE_MONSTER_SUMMON_COPPER_NOT_ENOUGH = 1002,		//召唤异兽，铜币不足
        ENM_RETCODE_RARE_MONSTER_SUMMON_GOLD_NOT_ENOUGH = 1003,		//召唤异兽，金币不足
        ENM_RETCODE_RARE_MONSTER_SUMMON_NUM_MAX = 600017,		//今天使用锦囊召唤异兽已达上限
        ENM_RETCODE_LOLLY_NOT_ENOUGH = 600027, // 一条指定异宠的数量不足
        ENM_RETCODE_ATTENTION_LIST_FULL = 600028, // 关注列表已满
        ENM_RETCODE_CALL_TIMES_NOT_ENOUGH = 600029, // 召唤次数不足
        ENM_RET_CODE_TICKETS_EXCHANGE_ITEM_NOT_ENOUGH = 9920027, // 异兽召唤门票不足
    };
}

namespace cs
{
//地图类型
public enum ENMapTypeID
{
	/// <summary>
	/// ACT is 0, so a default-initialised map type reads as an activity map rather than a normal
	/// one.
	/// </summary>
	EN_MAP_TYPE_ID_ACT = 0,    //活动地图
	EN_MAP_TYPE_ID_NORMAL = 1,    //普通大地图
	EN_MAP_TYPE_ID_TEAM = 2,    //组队副本
}

//AI点操作
public enum EnmAIPointOperate
{
	ENM_ADD_AI = 1,
	ENM_REMOVE_AI = 2,
	ENM_ALL_CLEAR = 3,
}

//成就开关
public enum EnmAchieveFlag
{
	ENM_SMITCH_ACHIEVE_FLAG = 1,
	ENM_BESET_ACHIEVE_FLAG = 2,
}

//成就相关错误码
public enum EnmAchieveRetCode
{
	/// <summary>
	/// Success is 0 and failures sit in the 400000 block. 400004 and 400005 have no member.
	/// </summary>
	ENM_ACHIEVE_SUCCESS        = 0,
	ENM_ACHIEVE_NOT_FOUND      = 400001,
	ENM_ACHIEVE_NOT_DONE       = 400002,
	ENM_ACHIEVE_ADD_MONEY_FAIL = 400003,
	ENM_POINT_LEVEL_NOT_FOUND  = 400006,
}

//活动战况类型
public enum EnmAcrossHuaShanActStateType
{
	/// <summary>
	/// DEFAULT (0) marks no state, so a zero-initialised field reads as invalid rather than as
	/// waiting to fight.
	/// </summary>
	ENM_ACROSS_HUA_SHAN_ACT_STATE_TYPE_DEFAULT = 0, //无效
	ENM_ACROSS_HUA_SHAN_ACT_STATE_TYPE_WAIT_FIGHT = 1,//准备战斗
	ENM_ACROSS_HUA_SHAN_ACT_STATE_TYPE_FINGHTING = 2,//正在战斗中
	ENM_ACROSS_HUA_SHAN_ACT_STATE_TYPE_FIGHT_END = 3,//战斗结束
}

//锻造奖励类型
public enum EnmActAwardType
{
	ENM_ACT_AWARD_WEAPON_FIGHT= 1,//兵器谱
	ENM_ACT_AWARD_ZHUANGZHOU= 2,//装备转盘
	ENM_ACT_AWARD_TTTOWER = 3,//铜天塔
}

//小游戏活动时间段
public enum EnmActPlayType
{
	ENM_ACT_PLAY_TYPE_START = 1,
	ENM_ACT_PLAY_TYPE_FIGHT = 2,
	ENM_ACT_PLAY_TYPE_END = 3,
}

//副本行动类型
public enum EnmActionType
{
	ENM_ACTION_LEVEL_TYPE              = 1,        // 闯关     
	ENM_ACTION_YUNBIAO_TYPE            = 2,        // 兵器谱   
	ENM_ACTION_CONCAT                  = 3,        // 群英会
	ENM_ACTION_MAKE_TEAM               = 4,        // 组队仅用于emframe
	/// <summary>
	/// MAX is unassigned, so it takes 5, one past the last real action. Adding an action before it
	/// moves it.
	/// </summary>
	ENM_ACTION_MAX,
}

//活跃活动任务类型
public enum EnmActiveActTaskType
{
	ENM_ACTIVE_DAILY_TYPE = 1,
	ENM_ACTIVE_PAY_TYPE = 2,//领取活动奖励类型
}

//世界BOSS活动关闭条件类型
public enum EnmActiveStopType
{
	ENM_TIME_END = 1,//时间到关闭
	ENM_BOSS_DEADED = 2,//BOSS被击败关闭
	ENM_TIME_END_AND_BOSS_DEAD = 3,//优先16点或被击杀关闭
}

//IActivity相关消息的错误码
public enum EnmActivity
{
	/// <summary>
	/// Codes are not listed in numeric order (500016 follows 520025) and span the 500000 and 520000
	/// blocks, so no single range check covers them all.
	/// </summary>
	ENM_ACT_ALREADY_GOT_REWARD          = 500003,//已经领取过该档奖励
	ENM_ACT_UNSATISFIED_REWARD_CONDITION              = 500005,//未满足领取要求条件
	ENM_ACT_NOT_OPEN					= 500008,//功能未开启
	ENM_ACT_NOT_RECHARGE				= 500009, // 未充值
	ENM_ACT_REWARD_GRADE_NOT_ENOUGHT	= 500010, // 投资基金可领取档未达到错误
	ENM_ACT_ALREADY_BUY					= 500012, // 你已经购买过了
	ENM_ACT_WAIT_CONFIRM_STATE_BUY		= 500013, // 处于确认状态不能购买
	ENM_ACT_NOT_FOUND_RECHARGE_POINT	= 520024, // 没有找到指定累计充值点
	ENM_ACT_NOT_FINISH_RECHARGE_POINT	= 520025, // 没有达到指定累计充值点
	ENM_ACT_END							= 500016,//限时活动结束
	ENM_ACT_CANNOT_BUY_POINT_ACT_EXPIRE	= 500017,//已过限购时间
	ENM_NOT_ENOUGH_GOLD_GO_TO_RECHARGE  = 520067,//元宝不足去充值
	ENM_ACT_MONEY_NOT_MATCH             = 520099,//金钱类型不匹配
};

//活动报名类型
public enum EnmActivitySignUpType
{
	ENM_SINGLE_SIGN_UP = 1,		//一次性
	ENM_MULTIPLE_SIGN_UP = 2,	//多次性
};

//活动指针类别
public enum EnmActivityType
{
	/// <summary>
	/// Numbering has gaps (6, 7, 9–12, 58, 59, 67–69, 89 and 100 are unused), and
	/// OPERATE_LIMIT_BOSS sits far out at 999. These values cannot index a dense array.
	/// </summary>
	ENM_ACT_TYPE_SMALL_BOSS  = 1,//小怪物波次
	ENM_ACT_TYPE_EXP_LEVEL  = 2,//经验副本
	ENM_ACT_TYPE_END_LESS_LEVEL = 3,//无间阁副本
	ENM_ACT_TYPE_JHTRIALS_LEVEL  = 4,//剧情试炼副本
	ENM_ACT_TYPE_MULTI_PVP = 5,//多人PVP活动
	ENM_ACT_TYPE_WEAPONFIGHT = 8,//兵器对战
	ENM_ACT_TYPE_HELP = 13,//救援天下行动
	ENM_ACT_TYPE_WAR_OF_ROYAL_CITY = 14,//皇城战活动
	ENM_ACT_TYPE_DAILY_QUESTION = 15,//每日答题
	ENM_ACT_TYPE_WORSHIPGOD  = 16,//住持拜神
	ENM_ACT_TYPE_ZHUANG_ZHOU  = 17,//住持拜神
	ENM_ACT_TYPE_TERRITORYWAR  = 18,//领土战
	ENM_ACT_TYPE_UNION_TERRITORY = 19,//联盟内的领土战
	ENM_ACT_TYPE_CONCAT  = 20,//群英会
	ENM_ACT_TYPE_JIANGHU_LILIAN  = 21,//江湖历练
	ENM_ACT_TYPE_TTTOWER  = 22,//江湖历练
	ENM_ACT_TYPE_HUMANMAC  = 23,//人机活动
	ENM_ACT_TYPE_YEWAIBOSS  = 24,//野外BOSS
	ENM_ACT_TYPE_HLZZ  = 25,//帮派总舵论剑
	ENM_ACT_TYPE_NEW_HAND  = 26,//新手引导活动
	ENM_ACT_TYPE_WANTED  = 27,//通缉
	ENM_ACT_TYPE_GUARD = 28,
	ENM_ACT_TYPE_PLAYERTRAIN = 29,
	ENM_ACT_TYPE_FACTIONMEET = 30,
	ENM_ACT_TYPE_LDMJ = 31,//灵动迷境
	ENM_ACT_TYPE_GLOBAL_QUESTION = 32,//所有人答答题
	ENM_ACT_TYPE_XLJD  = 33,//心灵静地
	ENM_ACT_TYPE_BOITE_TASK  = 34,//镖师争霸
	ENM_ACT_TYPE_PURIFY_LEADER  = 35,//净化师父
	ENM_ACT_TYPE_SKYFALL  = 36,//佛光普照
	ENM_ACT_TYPE_WORLD_RED_PACKET  = 37,//世界红包
	ENM_ACT_TYPE_FINISH_GUIDE_AWARD  = 38,//完成指引
	ENM_ACT_TYPE_DAILY_ONLINE_GIFT  = 39,//每日在线
	ENM_ACT_TYPE_FIGHTING_GIFT  = 40,//战力提升好礼
	ENM_ACT_TYPE_LEVEL_AWARD  = 41,//等级狂欢
	ENM_ACT_TYPE_SIGN_AWARD  = 42,//签到奖励
	ENM_ACT_TYPE_ALL_LEVEL_AWARD  = 43,//全服等级
	ENM_ACT_TYPE_LOGIN_BIG_GIFT  = 44,//登入大礼
	ENM_ACT_TYPE_YEWAI_PRACTICE  = 45,//野外修炼
	ENM_ACT_TYPE_FACTION_DONATE  = 46,//野外修炼
	ENM_ACT_TYPE_FACTION_ESCORT  = 47,//帮派护送
	ENM_ACT_TYPE_FACTION_QUESTION  = 48,//帮派答题
	ENM_ACT_TYPE_DIG_PRECIOUS  = 49,//挖宝
	ENM_ACT_TYPE_QIANJI  = 50,//乾基轻功屯积
	ENM_ACT_TYPE_FOUR_LIKE_VALLAY  = 51,//四喜长谷
	ENM_ACT_TYPE_DAILY_GIFT  = 52,//每日好礼
	ENM_ACT_TYPE_DAYS_GIFT  = 53,//每日好礼N天礼
	ENM_ACT_TYPE_TREASURE_MAP  = 54,//藏宝图
	ENM_ACT_TYPE_SEVEN_CRIME  = 55,//七罪洞窟
	ENM_ACT_TYPE_VICE_TERRITORY  = 56,//副本领土
	ENM_ACT_TYPE_GROUP_HERO  = 57,//群芳会
    ENM_ACT_TYPE_GOOD_VOICE = 60,//好声音
    ENM_ACT_TYPE_CP_SMALL_GAME  = 61,//CP小游戏
	ENM_ACT_TYPE_HERO_CHALLENGE  = 62,//英雄挑战
	ENM_ACT_TYPE_CP_SMALL_GAME2  = 63,//CP小游戏2
	ENM_ACT_TYPE_HUNT_GUIDE = 64,//引导狩猎
	ENM_ACT_TYPE_BATTLE_TTT = 65,//铜天塔万挑活动
	ENM_ACT_TYPE_BATTLE_TTT_ROOM = 66,//铜天塔万挑房间活动
	ENM_ACT_TYPE_HUA_SHAN_COMPETITION = 70,//跨服武林活动
	ENM_ACT_TYPE_HUA_SHAN_COMPETITION_FINALS = 71,//跨服武林决赛有记录
	ENM_ACT_TYPE_UNION_MEET = 72,//跨服团聚活动
	ENM_ACT_TYPE_LEAGUEPLAYERTRAIN = 73,//跨服联盟试炼
	ENM_ACT_TYPE_BATTLE_WORLD_BOSS = 74,//战场世界boss活动
	ENUM_ACT_TYPR_SEABED_FISHING = 75, //海底捞活动
	ENM_ACT_TYPE_HOME_LAND_SPA = 76,//家园温泉
	ENM_ACT_TYPE_ACROSS_YEWAIBOSS = 77,//大乱斗
	ENM_ACT_TYPE_FAIRYLAND = 78,//珍兽培育空间ID
	ENM_ACT_TYPE_MATERIAL = 79,//材料massive
	ENM_ACT_TYPE_CLOUD_MYSTERIES = 80,//寻踪觅迹
	ENM_ACT_TYPE_LAVACASTLE = 81,//荒火岛
	ENM_ACT_TYPE_LOCAL_WORLD_BOSS = 82,	//本服的世界BOSS
	ENM_ACT_TYPE_MINING = 83,	//挖矿
    ENM_ACT_TYPE_CLOUD_MYSTERIES_MONSTER = 84,	//寻踪觅迹怪物判定活动
    ENM_ACT_TYPE_FACTION_RANK = 85,	//帮派排行
    ENM_ACT_TYPE_CHAOS_LAND = 86,	//跨服混沌神到及个人混沌本
	ENM_ACT_TYPE_DRAGON_TRIAL = 87, //炎龙试炼
	ENM_ACT_TYPE_ROB_MINING = 88, //矿场收取活动
	ENM_ACT_TYPE_DAILY_GIFT_PACK = 90, //每日礼包
	ENM_ACT_TYPE_WISH_STONE = 91, //愿瞳 
	ENM_ACT_TYPE_VIP = 92, //VIP
	ENM_ACT_TYPE_EQUIP_ENGRAVE = 93, //装备铭刻
	ENM_ACT_TYPE_MOUTH_CARD = 94, //月组
	ENM_ACT_TYPE_HOME_LAND_FRIEND_SPA = 95,//好友温泉
	ENM_ACT_TYPE_FIGHT_WOLF = 96,//好友温泉
	ENM_ACT_TYPE_DEMONWORLD = 97,//跨服魔界
	ENM_ACT_TYPE_CLOUDDELIVERY = 98, //奇遇送送礼
	ENM_ACT_TYPE_HIGH_CLOUDDELIVERY = 99, //高阶奇遇送送礼
  	ENM_ACT_TYPE_MAIN_TASK_ROBOT = 101,//主线任务机器人
	ENM_ACT_TYPE_KINGFIGHT_NORMAL = 102, //天下第一普通赛
	ENM_ACT_TYPE_KINGFIGHT_PEAK = 103, //天下第一巅峰赛
	ENM_ACT_TYPE_KINGSHOP = 104, //天下第一商店
	ENM_ACT_TYPE_KINGFIGHT_NORMAL_MATCH = 105,   //天下第一晋级赛
	ENM_ACT_TYPE_TOPRACE_FIGHT = 106,   //天下第一晋级赛
	ENM_ACT_TYPE_BEAST_DISPATCH = 107,   //神兽委托
	ENM_ACT_TYPE_TEAM_TASK = 108,   //组队任务
	ENM_ACT_TYPE_BEAST_CLIMB_TOWER = 109, //神兽之塔
	ENM_ACT_TYPE_MULTI_SKYFALL = 110,   //多人佛光普照
	ENM_ACT_TYPE_SKYTOWER = 111, //万妖现世
	ENM_ACT_TYPE_BEAST_INVASION = 112, //神兽来袭
	ENM_ACT_TYPE_KF_CLOUD_MYSTERIES = 113, //跨服寻踪觅迹
	ENM_ACT_TYPE_OPERATE_LIMIT_BOSS = 999,//运营抢boss
}

//EnmActorCamp
public enum EnmActorCamp
{
	/// <summary>
	/// NULL (0) means no camp. Real camps are 1–19, and MAX (20) is a bound rather than a camp, so
	/// a table indexed directly by camp needs 20 entries with slot 0 unused.
	/// </summary>
	ENM_ACTOR_CAMP_NULL    = 0,
	ENM_ACTOR_CAMP_ONE     = 1,
	ENM_ACTOR_CAMP_TWO     = 2,
	ENM_ACTOR_CAMP_THREE   = 3,
	ENM_ACTOR_CAMP_FOUR    = 4,
	ENM_ACTOR_CAMP_FIVE    = 5,
	ENM_ACTOR_CAMP_SIX     = 6,
	ENM_ACTOR_CAMP_SEVEN   = 7,
	ENM_ACTOR_CAMP_EIGHT   = 8,
	ENM_ACTOR_CAMP_NINE    = 9,
	ENM_ACTOR_CAMP_TEN     = 10,
	ENM_ACTOR_CAMP_ELEVEN  = 11,
	ENM_ACTOR_CAMP_TWELVE  = 12,
	ENM_ACTOR_CAMP_THIRTEEN= 13,
	ENM_ACTOR_CAMP_FOURTEEN= 14,
	ENM_ACTOR_CAMP_FIFTEEN = 15,
	ENM_ACTOR_CAMP_SIXTEEN = 16,
	ENM_ACTOR_CAMP_SEVENTEEN = 17,
	ENM_ACTOR_CAMP_EIGHTEEN = 18,
	ENM_ACTOR_CAMP_NINETNEEN = 19,
	ENM_ACTOR_CAMP_MAX     = 20,
}

//玩家模型类型
public enum EnmActorModeType
{
	/// <summary>
	/// Model codes start at 100000. MAX is implicit at 100004, one past MONKEY, so subtracting
	/// 100000 gives indices 0–3.
	/// </summary>
	ENM_ACTOR_MODE_TYPE_MALE = 100000,
	ENM_ACTOR_MODE_TYPE_FEMALE = 100001,
	ENM_ACTOR_MODE_TYPE_LUOLI = 100002,
	ENM_ACTOR_MODE_TYPE_MONKEY = 100003,
	ENM_ACTOR_MODE_TYPE_MAX,
}

//EnmActorType
public enum EnmActorType
{
	/// <summary>
	/// INIT is 0, so a default-initialised value is neither hero nor NPC.
	/// </summary>
	ENM_ACTOR_TYPE_INIT = 0,
	ENM_ACTOR_TYPE_HERO = 1,
	ENM_ACTOR_TYPE_NPC  = 2,
}

//技能进阶所属位置
public enum EnmAdvancePlaceType
{
	SKILL_ADVANCE_PLACE_TYPE_1 = 1,
	SKILL_ADVANCE_PLACE_TYPE_2 = 2,
	SKILL_ADVANCE_PLACE_TYPE_3 = 3,
	SKILL_ADVANCE_PLACE_TYPE_4 = 4,
	SKILL_ADVANCE_PLACE_TYPE_5 = 5,
	SKILL_ADVANCE_PLACE_TYPE_6 = 6,
}

//ai机器人类型
public enum EnmAiRobotType
{
	ENUM_WAR_OF_ROYAL_CITY_ROBOT = 1001,//皇城战
	ENUM_WEAPON_FIGHT_ROBOT = 1002,//兵器谱
	ENUM_MAIN_TASK_ROBOT = 1003,//皇城战
	ENUM_WORLD_BOSS_ROBOT = 1004,//世界boss
	ENUM_CLOUD_MYSTERIES_ROBOT = 1005,//寻踪觅迹模仿玩家
}

//家园宝宝别名类型
public enum EnmAliasType
{
	ENM_ALIAS_TYPE_ENEMY = 1,
}

//申请主播抽奖类型
public enum EnmApplyLuckyPersonType
{
	ENM_ADD_LUCKY_PERSON_APPLY = 1, //玩家申请
	ENM_ADD_LUCKY_PERSON = 2,		//添加主播类型
	ENM_ENTER_LUCKY_SCENE = 3,		// 200014:抽奖主播进入活动界面 抽奖CP进入活动界面
	ENM_ENTER_CP_SCENE = 4,	//CP场景
};

//通缉任务状态类型
public enum EnmArrestStateType
{
	ENM_ARREST_STATE_TYPE_CHALLENGING = 1, //挑战中
	ENM_ARREST_STATE_TYPE_DEFEATED = 2,	//已击败
	ENM_ARREST_STATE_TYPE_END = 3,	//已接取超期
	ENM_ARREST_STATE_TYPE_FAIL = 4,	//挑战失败
};

//通缉时间类型
public enum EnmArrestTimeType
{
	ENM_ARREST_TIME_TYPE_SHORT = 1, //短时
	ENM_ARREST_TIME_TYPE_LONG = 2,	//长时
};

//神器技能触发条件
public enum EnmArtifactSkillTrigger
{
	/// <summary>
	/// Each trigger is a single bit (1, 2, 4), so conditions combine with bitwise OR. For example,
	/// attack plus support is 0b101 = 5.
	/// </summary>
	ENM_ARTIFACT_ATTACK_SKILL = 0b1,//攻击时
	ENM_ARTIFACT_DEFENCE_SKILL = 0b10,//防御时
	ENM_ARTIFACT_SUPPORT_SKILL = 0b100,//辅佐时
};

//属性数据显示类型
public enum EnmAttrDataShowType
{
	EnmAttrDataShowType_Null = 0,
	EnmAttrDataShowType_RolePanel = 1, // 角色面板
};

//拍卖服务类型
public enum EnmAuctionActType
{
	/// <summary>
	/// Service codes are not a contiguous range: SEVENCRIME is 51, while the others lie in
	/// 10023–10026.
	/// </summary>
	ENM_AUCTION_TYPE_TMJD                  =10026,//铜门绝顶
	ENM_AUCTION_TERRITORY                  =10023,//领土战
	ENM_AUCTION_SEVENCRIME                 =51,   //七罪洞窟
	ENM_AUCTION_FACTION_AWARD			   =10024,//帮派奖励拍卖
};

//AuctionErrCode
public enum EnmAuctionRetCode
{
	ENM_CANNOT_FIND_ITEM        = 350000,	//不能找到拍卖的道具
	ENM_GIVE_PRICE_TOO_LOW      = 350001,	//出价低于起拍价
	ENM_NOT_ENOUGH_GLOD_AFFORD  = 0,	//出价大于个人身价
	ENM_AUCTION_TIME_NOT_START  = 350002,	//拍卖还没开始
	ENM_AUCTION_TIME_IS_OVER    = 350003,	//拍卖已结束
	ENM_AUCTION_NOT_IN_FACTION  = 350004,	//玩家不在帮派里
	ENM_AUCTION_FAIRY_JADE_NOT_ENOUGH =   360026,//仙玉不够
	ENM_AUCTION_CONFT_NOT_FIND = 360027,//未找到指定拍卖ID的配置
	ENM_CROSS_AUCTION_ITEM_HAVE_SELL = 360028,//跨服拍卖物品已经出售
	ENM_CROSS_AUCTION_ITEM_PERMISSION_DENIED = 360029,//玩家无权参与跨服， 如版本号不一致
	ENM_AUCTION_BID_TYPE_ERROR = 360030,//货币类型错误
};

//AvatarRetCode
public enum EnmAvatarRetCode
{
	ENM_AVATAR_CANNOT_LEARN_SKILL_NOT_ACTIVE = 601101, //无法学习,该技能没有激活
	ENM_AVATAR_SKILL_SLOT_FULL               = 601102, //无法学习,该技能槽已经满了(只有三个技能槽)
	ENM_AVATAR_CANNOT_FIND_SKILL_BOOK        = 601103, //找不到技能
	ENM_AVATAR_SAME_SKILL                    = 601104, //该技能已经在其他槽中学习
	ENM_AVATAR_ALREADY_LEARN_SKILL           = 601105, //该技能已经习得,不能重复学习
	ENM_AVATAR_CANNOT_FIND_AVATAR            = 601106, //没有找到镜像形象
}

/// <summary>
/// The three values are unrelated constants rather than a sequence. CLEAR_ALL_RANK is negative
/// (-1), so the underlying type must stay signed.
/// </summary>
public enum EnmBeastInvasion
{
	BEAST_INVASION_RANK_NUN = 200,
	BEAST_INVASION_UNION_WORLD = 0,
	BEAST_INVASION_CLEAR_ALL_RANK = -1,
};

//背包类型
public enum EnmBagType
{
	/// <summary>
	/// MIN (-1) and MAX (2) are exclusive bounds. The only real bags are INROLE (0) and GOOD (1),
	/// so a valid bag satisfies MIN &lt; bag &lt; MAX.
	/// </summary>
	MIN_ENM_BAG        = -1,
	ENM_BAG_INROLE     = 0,
	ENM_BAG_GOOD       = 1,
	MAX_ENM_BAG        = 2,
}

//竞技场结果
public enum EnmBalanceRes
{
	ENM_BALANCERES_WIN  = 1,//赢
	ENM_BALANCERES_LOSE = 2,//输
}

//通知客户段需不需要清除cd时间
public enum EnmBeastClearCD
{
	ENM_MASTER_DIE = 1,//主人死亡
	/// <summary>
	/// Implicit values follow MASTER_DIE: ENTER_MAP is 2 and LEAVE_MAP is 3.
	/// </summary>
	ENM_BEAST_ENTER_MAP,//进入副本
	ENM_BEAST_LEAVE_MAP,//离开副本
}

//飞镖状态
public enum EnmBiaoCheStatus
{
	ENM_BIAO_CHE_STATUS_INIT     = 1,//未开始,客户端可抢劫
	ENM_BIAO_CHE_STATUS_START    = 2,//进行中,不可抢劫
	ENM_BIAO_CHE_STATUS_FINISH   = 3,//已完成,不可抢劫
}

public enum EnmBossNotifyType
{
	ENM_MYSELF_BOSS = 1,
	ENM_LEADER_BOSS = 2,
};

//广播区域类型
public enum EnmBroadType
{
	/// <summary>
	/// ALL_CLIENT is 0, the value an unset field of this type holds.
	/// </summary>
	ENM_BROAD_ALL_CLIENT  = 0,
	ENM_BROAD_CURR_SERVER = 1,
	ENM_BROAD_CURR_MAP    = 2,
	ENM_BROAD_UNION       = 3,
	ENM_BROAD_UNION_GROUP = 4,
}

//BUFF效果比率类型
public enum EnmBuffRateType
{
	/// <summary>
	/// Numbering jumps from 1 to 10, and 2–9 have no member. MAX (15) is one past SLIENT, so an
	/// array sized by MAX has 15 slots with 2–9 unused.
	/// </summary>
	ENM_BUFF_RATE_TYPE_SUCCEE	  = 0,		// 成功率
	ENM_BUFF_RATE_TYPE_BASE		  = 1,		// 基础BUFF添加比例
	ENM_BUFF_RATE_TYPE_NEGATIVE	  = 10,		// 状态导致的持续伤害增加比例
	ENM_BUFF_RATE_TYPE_ERTIGO	  = 11,		// 状态导致的眩晕概率增加比例
	ENM_BUFF_RATE_TYPE_FIXEDBODY  = 12,		// 状态导致的定身概率增加比例
	ENM_BUFF_RATE_TYPE_SLOW		  = 13,		// 状态导致的减速概率增加比例
	ENM_BUFF_RATE_TYPE_SLIENT     = 14,		// 状态导致的沉默概率增加比例
	ENM_BUFF_RATE_TYPE_MAX        = 15,
}

//CD-KEY直接消息的相关错误码
public enum EnmCDKeyRetCode
{
	/// <summary>
	/// Success here is 2000, not 0, unlike the other result enums in this file, so a zero check
	/// would misread it.
	/// </summary>
	ENM_CDKEY_SUCC     = 2000, //兑换成功
	ENM_CDKEY_UNKNOWN  = 2007, //兑换出错
}

//通缉挑战类型
public enum EnmChallengeType
{
	ENM_CHALLENGE_TYPE_ENEMY = 1, //仇敌
	ENM_CHALLENGE_TYPE_ARREST = 2, //通缉
};

//频道类型
public enum EnmChannelType
{
	ENUM_CHAT_WORLD     = 1,//世界频道
	ENUM_CHAT_NATIVE    = 2,//本地频道
	ENUM_CHAT_FACTION   = 3,//帮派频道
	ENUM_CHAT_TEAM      = 4,//队伍频道
	ENUM_CHAT_NOTICE    = 5,//公告频道
	ENUM_CHAT_SYSTEM    = 6,//系统频道
	ENUM_CHAT_PRIVATE   = 7,//私聊频道
	ENUM_CHAT_GM        = 8,//GM频道
	ENUM_CHAT_RADIO     = 9,//跑马灯频道
	ENUM_CHAT_FRIEND    = 10,//好友频道
	ENUM_CHAT_UNION     = 11,//联盟频道
	ENUM_CHAT_CROSSSERVER = 12,//跨服连房频道
	ENUM_CHAT_TEAM_CONSCRIBE = 13,//组队招募频道
}

//FIX消息的类型
public enum EnmChatFixMessageType
{
	ENM_FIX_TYPE_SERVER_AUCTION  = 1,//本服拍卖
	ENM_FIX_TYPE_WEEKLY_AUCTION  = 2,//至尊拍卖
	ENM_FIX_TYPE_FACTION_AUCTION = 3,//至尊拍卖
	ENM_FIX_TYPE_GET_EQUIP_AND_PROP = 4,
	ENM_FIX_TYPE_EQUIP_AND_PROP_AND_SCORE = 5,
	ENM_FIX_TYPE_FAIRY_JADE_AUCTION = 6,//仙玉拍卖
	ENM_FIX_TYPE_GET_EQUIP_AND_PROP_NO_TIPS = 7,
};

//聊天服务返回的错误码
public enum EnmChatRetCode
{
	/// <summary>
	/// Most codes sit in the 150000 block, but RELA_OTHERSIDE_LIST and TARGET_JUFUSED use 130016
	/// and 130023, and PUBLISH_CD is 21500230. The block cannot serve as a range test.
	/// </summary>
	ENUM_CHAT_SUCCESS         = 0,//成功
	ENUM_CHAT_KNOWN           = 150000,//未知错误
	ENUM_CHAT_CHANNEL_ERROR   = 150001,//无效频道
	ENUM_CHAT_TEAM_ERROR      = 150002,//无消息接收者：队伍为空
	ENUM_CHAT_FACTION_ERROR   = 150003,//无消息接收者：未加入帮派
	ENUM_CHAT_NUM_MAX_LIMIT   = 150004,//聊天内容过长
	ENUM_CHAT_SPEAK_COOLING   = 150005,//聊天消息过频
	ENUM_CHAT_SENSITIVE_WORDS = 150006,//敏感词限制
	ENUM_CHAT_INVALID_GM_CMD  = 150007,//无效GM指令
	ENUM_CHAT_RELA_OTHERSIDE_LIST = 130016, //不在对方黑名单
	ENUM_CHAT_RELA_YOURSELF_LIST = 150009, //不在对自己黑名单
	ENUM_MAIL_ALREADY_RECEIVE = 150010, //邮件已经领取过了
	ENUM_TITLE_SET_EXIST_SET = 150011, //称号已经装备
	ENUM_TITLE_NOT_FOUND = 150012, //称号未找到
	ENM_CHAT_WORD_CHANNEL_LEVEL_LIMIT = 150020, //当前频道等级未开发无法发送
	ENM_CHAT_CHANNEL_CONTENT_LIMIT = 150021, //发送内容与频道不符合
	ENM_TARGET_JUFUSED = 130023, //对方屏蔽聊天
	ENM_PUBLISH_CD = 21500230,	//发布CD
};

//聊天消息类型 二进制描述，可以多选组合
public enum EnmChatType
{
	/// <summary>
	/// Values are bit patterns that combine by OR. URL is 22 (16|4|2) and ACCESSORY is 50
	/// (32|16|2), so both carry the VOICE bit and URL also carries the REDPACKET bit. A single-bit
	/// test for VOICE or REDPACKET matches them too.
	/// </summary>
	TEXT        = 0b000000001,
	VOICE       = 0b000000010,
	REDPACKET   = 0b000000100,   //红包
	FACE        = 0b000001000,    //表情
	URL         = 0b000010110,    // 富文本+入口
	ACCESSORY   = 0b000110010  //多种元素组合的消息
};

//EnmCommDefine
public enum EnmCommDefine
{
	ENM_GET_ITEMTYPE_BASE = 1000000, //跨地图获取道具等信息使用的通用最大对象id
};

//EnmCommonRetCode

public enum EnmRetCode
{
	/// <summary>
	/// ENM_SUCC (0) is the only success value in this table; every other member is an error.
	/// </summary>
	ENM_SUCC = 0,
	ENM_ARG_INVALID = 1, // 参数错误
	ENM_SYS_CONFIG_ERROR = 2, //系统配置有误
	ENM_ERROR_ON_PLAYER = 3, // 玩家上下文错误
	ENM_PLAYER_LEVEL_UNFIT = 4, //  玩家等级不满足
	ENM_NOT_FOUND_PLAYER = 5, //  没有找到玩家信息
	ENM_DB_DATA_INACCURATE = 6, // 数据库数据不准确
	ENM_ERROR_ON_MAIL_SERVER = 7, // 邮件服务错误
	ENM_PLAYER_OP_FRE_TOO_FAST = 8, // 玩家操作频率过快
	ENM_INVALID_CHAR = 9,            // 非法字符或表达式
	ENM_INTERMEDIATE_STATE = 10, // 中间状态
	ENM_NO_EFFECT_OP = 11,       // 无效的操作
	ENM_CONFIG = 12, // 配置错误
	ENM_MODULE_NOT_OPEN = 13, // 特性功能未开启
	ENM_OPE_SEQ_NO = 14, //操作流水不匹配
	ENM_FIND_NO_NPC = 15, //没有找到指定的NPC
	ENM_INVALID_NPC_CODE = 16, // 不合法的NPCCODE
};
//比武返回错误码
public enum EnmCompareFightCode
{
	ENM_COMPARE_DATA_SUCCESS = 0, //成功
	ENM_COMPARE_SERVER_ABNORMAL = 1, //服务异常
	/// <summary>
	/// The value 5 equals EnmRetCode.ENM_NOT_FOUND_PLAYER, so the not-found code reads the same in
	/// both tables.
	/// </summary>
	ENM_COMPARE_NOT_FOUND_PLAYER = 5, //没有找到玩家信息
};
//比武类型
public enum EnmCompareFightType
{
	ENM_COMPARE_TOTAL = 1,//总评论,名字后m面的值
	ENM_COMPARE_EQUIP_BASE = 2,//装备
	ENM_COMPARE_EQUIP_STRENTHEN = 3,//装备强化
	ENM_COMPARE_EQUIP_EVOLVE = 4,//装备进阶
	ENM_COMPARE_EQUIP_LINGSHI = 5,//装备灵石
	ENM_COMPARE_EQUIP_ENGRAVE = 6,//装备铭刻
	ENM_COMPARE_BEAST_BASE = 7,//神兽
	ENM_COMPARE_BEAST_STAR = 8,//神兽源星
	ENM_COMPARE_BEAST_SKILL = 9,//神兽技能
	ENM_COMPARE_MOUNT_BASE = 10,//坐骑 
	ENM_COMPARE_MOUNT_ORM = 11,//坐骑根骨
	ENM_COMPARE_MOUNT_SOUL = 12,//坐骑魂器
	ENM_COMPARE_FASHION = 13,//时装
	ENM_COMPARE_EQUIP_AWAKEN = 14,//装备觉醒
	ENM_COMPARE_HONOR = 15,//勋章
	ENM_COMPARE_TITLE = 16,//称号
	ENM_COMPARE_BEAST_STRENGTHEN = 17,//神兽强化
	ENM_COMPARE_BEAST_GROW = 18,//珍兽成长
	ENM_COMPARE_BEAST_RELATION = 19,//珍兽羁绊
	ENM_COMPARE_WING = 20,//翅膀
	ENM_COMPARE_MOUNT_RELATION = 21,//坐骑羁绊
	ENM_COMPARE_SPIRIT = 22,//修灵
	ENM_COMPARE_EQUIP_REBIRTH = 23,//装备重生
	ENM_EQUIP_SUIT_ACTIVATE = 24,//装备详解-激活成套道具（强化宝石）
	ENM_EQUIP_SUIT_STRENGTHEN = 25,//装备详解-强化成套道具（强化宝石）
	ENM_NECKLESS_ZHULING = 26,    //项链诛灵等级
	ENM_COMPARE_RUNE = 27,//符文
	ENM_COMPARE_BEAST_TOTAL = 28,//珍兽战(总)珍兽战斗系统的战斗力，名字前面的值
	ENM_EQUIIP_PERFECT = 29,//装备完美度属性
};
//压缩类型
public enum EnmCompressType
{
	/// <summary>
	/// Implicit numbering gives NONE 0, ZLIB 1 and LZ4 2. NONE is the default, and a new scheme
	/// added anywhere but the end would shift these values.
	/// </summary>
	ENM_COMPRESS_TYPE_NONE = 0,//不压缩
	ENM_COMPRESS_TYPE_ZLIB,//zlib 压缩
	ENM_COMPRESS_TYPE_LZ4,//lz4 压缩
};

//EnmConsumeType
public enum EnmConsumeType
{
	SKILL_CONSUME_NONE = 0,
	SKILL_CONSUME_MP = 1,
	SKILL_CONSUME_HP = 2,
}

//角色创建的相关错误码
public enum EnmCreateRoleCode
{
	/// <summary>
	/// Success is 0 and errors sit in the 190000 block.
	/// </summary>
	ENM_CREATE_ROLE_CODE_SUCC        = 0, //建立成功
	ENM_CREATE_ROLE_CODE_NAME        = 190001, //名字已存在
	ENM_CREATE_ROLE_CODE_SENSITIVE   = 190002, //昵称有敏感词汇
	ENM_CREATE_ROLE_CODE_INVALID     = 190003, // 名称非法
	ENM_CREATE_ROLE_CODE_TOO_LONG    = 190004, // 名称太长
	ENM_ERR_STATE_NEED_RECONNECT     = 190005, // 处于异常状态，请重连服务器 
	ENM_ERR_ROLE_ALREADY_DONE        = 190006, // 该账号已完成角色创建
};
public enum EnmDailyTaskState
{
	/// <summary>
	/// Implicit numbering from 0 gives NULL 0, NOMAL 1 and ACCEPT 2, so a default-initialised state
	/// reads as not taken.
	/// </summary>
	ENM_DAILY_STATE_NULL,//未接取
	ENM_DAILY_STATE_NOMAL,//可接取，点击无效
	ENM_DAILY_STATE_ACCEPT,//已接取
}
//幸运转盘相关错误码
public enum EnmDateWheelErrCode
{
	/// <summary>
	/// Declared out of numeric order: 520160 is draw shortage, 520161 is missing config and 520162
	/// is free draws used up. NOT_START sits apart at 1210008.
	/// </summary>
	ENM_DATE_WHEEL_CONFIG_WRONG = 520161, // 组配置没找到
	ENM_NO_ENOUGH_DATE_WHEEL_DRAW = 520160, // 幸运转盘抽奖不足
	ENM_DATE_WHEEL_FREE_DRAW_RUN_OUT = 520162, // 幸运转盘免费抽奖次数已经不足
	ENM_DATE_WHEEL_NOT_START = 1210008, // 幸运转盘活动未开启
};

//活动累计充值抽奖相关错误码
public enum EnmDayAddUpRechargeRetCode
{
	ENM_DAY_ADD_UP_RECHARGE_NOT_RECHARGE_ENOUGH = 520068, // 当天充值未达到要求
};
}

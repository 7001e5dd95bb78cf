namespace cs {
/// 模块解锁错误码
public enum  EnmModuleLockRetCode
{
	/// <summary>
	/// Both codes are compared as integers on both sides, so their values must stay fixed.
	/// </summary>
	ENM_MODULE_LOCK_RET_NOT_AVAILABLE_A = 500001,   //系统未开放活动A
	ENM_MODULE_LOCK_RET_NOT_AVAILABLE_B = 500002,   //系统未开放活动B
}

/// 模块锁状态
public enum EnmModuleLockStatus
{
	/// <summary>
	/// 0 is the default, so a module with no stored status is unlocked and shown.
	/// </summary>
	ENM_MODULE_NORMAL    = 0 , //未锁，显示
	ENM_MODULE_INVISIBLE = 1 , //已锁，不显示
    /// <summary>
    /// Both locked states are non-zero: 1 hides the entry and 2 shows it locked. Code that only
    /// checks for non-zero cannot tell them apart.
    /// </summary>
    ENM_MODULE_LOCKED    = 2 , //已锁，显示
}

/// 解锁模块ID
public enum EnmModuleType {
    // 以下为活动模块ID号
    ENM_MODULE_TYPE_SMALL_BOSS              = 1,    // 野外boss
    /// <summary>
    /// Activity module IDs stay below 100 and have gaps (6, 7, 9–12, 19, 35 and others). A new ID
    /// must avoid every value already listed.
    /// </summary>
    ENM_MODULE_TYPE_SWORDTOME               = 2,    // 飞剑录（副本）
    ENM_MODULE_TYPE_DREAMLAND               = 3,    // 无限神域
    ENM_MODULE_TYPE_JHTRAIL                 = 4,    // 精魂炼狱
    ENM_MODULE_TYPE_MULTI_PVP               = 5,    // 八荒神域（多人pvp）
	ENM_MODULE_TYPE_WEAPONFIGTH = 8,   		//武神之战
	ENM_MODULE_TYPE_SEEKHELP			= 13,	//求助活动
	ENM_MODULE_TYPE_WAROFROYALCITY			= 14,	//魔君攻城战
	ENM_MODULE_TYPE_DAILYQUESTION			= 15,	//每日题库
	ENM_MODULE_TYPE_WORSHIPGOD			= 16,	//膜拜成神
	ENM_MODULE_TYPE_ZHUANGZHOU			= 17,	//圣火争霸
	ENM_MODULE_TYPE_FACTIONWAR			= 18,	//仙盟大战
	ENM_MODULE_TYPE_ENDLESSDREAM			= 20,	//无限神域
	ENM_MODULE_TYPE_QUICKRESCUE			= 21,	//极速救援
	ENM_MODULE_TYPE_TTTOWER			= 22,	//通天塔
	ENM_MODULE_TYPE_HUMANMAC			= 23,	//人魔战场
	ENM_MODULE_TYPE_YEWAIBOSS			= 24,	//野外Boss
	ENM_MODULE_TYPE_HLZZ = 25, //海陵之战
	ENM_MODULE_TYPE_NEWHAND			= 26,	//新手指引
	ENM_MODULE_TYPE_WANTED = 27, //通缉
	ENM_MODULE_TYPE_GUARD			= 28,	//守护系统
	ENM_MODULE_TYPE_PLAYERTRAIN = 29, //玩家特训
	ENM_MODULE_TYPE_FACTIONMEET			= 30,	//仙盟联席会
	ENM_MODULE_TYPE_LDMJ	= 31, //龙帝秘境
	ENM_MODULE_TYPE_GLOBAL_QUESTION			= 32,	//全服答题
	ENM_MODULE_TYPE_XLJD = 33,	//戏龙九殿
	ENM_MODULE_TYPE_BOITE_TASK = 34,	//英灵汇集
	ENM_MODULE_TYPE_SKYFALL			= 36,	//神之领域
	ENM_MODULE_TYPE_WORLD_RED_PACKET           = 37, // 世界红包
	ENM_MODULE_TYPE_FACTION_ESCORT             = 47, // 镖车
	ENM_MODULE_TYPE_HERO_CHALLENGE =51, //龙帝秘境怪物复配活动开启专用类型
	ENM_MODULE_TYPE_TREASURE_MAP = 54, // 夺宝藏图
	ENM_MODULE_TYPE_SMALLGAME = 61, //小游戏模块1 动物总动员
	ENM_MODULE_TYPE_FAIRYLAND = 62, //桃花园
	ENM_MODULE_TYPE_MONSTERDYNAMICVALUE = 70, //{BD08D4C5-DC43-F6EC-29E1-6F49D95763AD} 动态池;和玩家无关就是纯粹

	// 以下为功能开放模块ID号
	ENM_MODULE_TYPE_OFFLINEEXP			= 1001,	//离线经验  
	/// <summary>
	/// Function-unlock IDs start at 1001 (OFFLINEEXP, above) and run to 1026. They never overlap
	/// the activity IDs, so the block a module belongs to can be told from its value.
	/// </summary>
	ENM_MODULE_TYPE_APPERANCE			= 1002,	//外观系统
	ENM_MODULE_TYPE_SKILL			= 1003,	//技能
	ENM_MODULE_TYPE_DAILYSIGNIN			= 1004,	//每日签到
	ENM_MODULE_TYPE_WISHPOOL			= 1005,	//许愿
	ENM_MODULE_TYPE_EQUIPENHANCE			= 1006,	//装备强化
	ENM_MODULE_TYPE_EQUIPSTENGTH			= 1007,	//装备进阶
	ENM_MODULE_TYPE_EQUIPFILLHOLE			= 1008,	//装备镶嵌
	ENM_MODULE_TYPE_EQUIPWASH			= 1009,	//装备洗练
	ENM_MODULE_TYPE_ATTR			= 1010,	//属性面板
	ENM_MODULE_TYPE_POLL			= 1011,	//投票
	ENM_MODULE_TYPE_EQUIPFORGE			= 1012,	//装备锻造
	ENM_MODULE_TYPE_TASKS			= 1013,	//任务
	ENM_MODULE_TYPE_FACTION			= 1014,	//仙盟
	ENM_MODULE_TYPE_FRIEND			= 1015,	//好友
	ENM_MODULE_TYPE_TEAM			= 1016,	//组队
	ENM_MODULE_TYPE_RIDE			= 1017,	//坐骑
	ENM_MODULE_TYPE_CHAT			= 1018,	//聊天
	ENM_MODULE_TYPE_RANK			= 1019,	//排行榜
	ENM_MODULE_TYPE_FIGHTSOUL			= 1020,	//战魂系统
	ENM_MODULE_TYPE_LEVELUPAWARD			= 1021,	//升级奖励
	ENM_MODULE_TYPE_QUESTIONAIRE			= 1022,	//调查问卷
	ENM_MODULE_TYPE_NEWSERVERAWARD	= 1023,	//开服豪礼
	ENM_MODULE_TYPE_RECHARGE			= 1024,	//充值系统
	ENM_MODULE_TYPE_AUCTION	= 1025,	//拍卖
	// 交易中心 
	ENM_MODULE_TYPE_SHOP	= 1026,	//交易中心 
}
}

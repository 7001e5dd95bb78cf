/*
 * Mail enumerations: the kind of sending, the status, the type, and a template number for each
 * kind of mailed award or notice. The four enums share no code; each is a plain int-backed set of
 * named numbers. The first three run densely upward from 0. The template enum has no 0 member and
 * skips many numbers. It is also not listed in value order, so a member's place in the list says
 * nothing about its size.
 */
namespace cs {
 /// 邮件功能ID
public enum EnmMailFuncId
{
	/// <summary>
	/// Zero names no function, which is also the value of an enum field that was never assigned.
	/// </summary>
	ENM_MAIL_FUNCID_NONE                        = 0,    //无功能
	ENM_MAIL_FUNCID_SET                 		= 1,	//系统固定发放
	ENM_MAIL_FUNCID_INSTANCE                    = 2,	//实例化发放给特定的角色列表
}

/// 邮件状态
public enum EnmMailStatus
{
	/// <summary>
	/// Values run 0 to 5 with no gaps, so a number in that range casts back to a named status,
	/// while any other int casts without error to an unnamed value.
	/// </summary>
	ENM_MAIL_STATUS_NEW                         = 0,	//新邮件
	ENM_MAIL_STATUS_VIEW                        = 1,	//查看
	ENM_MAIL_STATUS_GET                         = 2,	//领取
	ENM_MAIL_STATUS_DELETE                      = 3,	//删除
	ENM_MAIL_STATUS_WITHDRAW                    = 4,	//撤回
	ENM_MAIL_STATUS_EXPIRE                      = 5,	//过期
}

/// 邮件类型
public enum EnmMailType
{
	/// <summary>
	/// Zero is COMMON, so a zeroed type field reads as common mail.
	/// </summary>
	ENM_MAIL_TYPE_COMMON                        = 0,	//普通邮件类型
	ENM_MAIL_TYPE_ACCESSORY                     = 1,	//附件邮件
	ENM_MAIL_TYPE_FUNCTION                      = 2,	//功能邮件，该类邮件可替换邮件模版以及模板宏
}

/// 邮件模板类型
public enum EnmMailTmpType
{
	/// <summary>
	/// Template numbers start at 1; 0 is not a member, so default(EnmMailTmpType) has no name and
	/// ToString() returns "0". Numbers 4, 6 and 7 are skipped here.
	/// </summary>
	ENM_MAIL_TMP_WANTED = 1,                    //通缉发奖
	ENM_MAIL_TMP_ENDLESS_RANK = 2,              //无限英灵排行发奖
	ENM_MAIL_TMP_DEGRADE = 3,                   //英灵降级belly补偿
	ENM_MAIL_TMP_UPGRADE = 5,                   //英灵升级belly返还
	ENM_MAIL_TMP_DAILY_AWARD = 8,               //日常任务
	ENM_MAIL_TMP_BIGBOSS_AWARD = 9,             //世界BOSS奖励
	ENM_MAIL_TMP_TREASUREREWARD = 10,           //藏宝图奖励
	ENM_MEETING_ZHENG_TOUZI_AWARD = 11,         //仙盟联席会--砸蛋
	ENM_MEETING_JIUWU_AWARD = 12,               //仙盟联席会--九五
	ENM_MAIL_TMP_JHTRIALS_AWARD = 13,           //英灵历练发奖
	ENM_MAIL_TMP_FACTION_KICK = 14,             //被踢出邮件
	ENM_MAIL_TMP_FACTION_DISMISS = 15,          //仙盟解散邮件
	ENM_MAIL_TMP_HELP_AWARD = 16,               //成功求助奖励发放，
	ENM_MAIL_TMP_GOOD_JOB_AWARD = 17,           //【好样的】成就奖励邮件
	ENM_MAIL_AUCTION_BID_FAILED = 18,           //拍卖竞拍失败
	ENM_MAIL_AUCTION_TOTAL_PRICE = 19,          //拍卖一口价成功
	ENM_MAIL_AUCTION_BID_SUCCESS = 20,          //拍卖竞拍成功
	ENM_MAIL_AUCTION_BONUS = 21,                //拍卖拍出成功给的元宝
	ENM_MAIL_STALL_BUY = 22,                    //摆摊购买
	ENM_MAIL_STALL_SELL = 23,                   //摆摊出售
	ENM_MAIL_TMP_WAROFROYALCITY_AWARD = 24,     //攻城击杀魔君奖励邮件
	ENM_MAIL_TMP_ZHUANGZHOU_AWARD = 25,         //汛期击杀boss奖励邮件
	ENM_MAIL_TMP_WPFIGHT_AWARD = 26,            //英灵争霸发奖邮件
	ENM_MAIL_TMP_TERRITORYWAR_AWARD = 27,       //圣战之地发奖邮件
	ENM_MAIL_ADD_ITEM_BAG_FULL = 28,            //物品背包满了补偿邮件
	ENM_MAIL_TMP_TTTOWER_AWARD = 29,            //通天塔发奖邮件(活动结束)
	ENM_MAIL_TMP_HLZZ_SELF_AWARD = 30,          //筛选之战个人发奖邮件
	ENM_MAIL_TMP_HLZZ_FAC_AWARD = 31,           //筛选之战仙盟发奖邮件
	/// <summary>
	/// 32 is skipped between 31 and 33.
	/// </summary>
	ENM_MAIL_TMP_HLZZ_KILLED_AWARD = 33,        //筛选之战被击杀发奖
	ENM_MAIL_TMP_YEWAIBOSS_FIRST_BLOOD = 34,    //野外Boss 首杀玩家发奖
	ENM_MAIL_TMP_YEWAIBOSS_FIRST_ATTEND = 35,   //野外Boss 首次参与发奖
	ENM_MAIL_TMP_YEWAIBOSS_RANK = 36,           //野外Boss 伤害排行发奖
	ENM_MAIL_TMP_ZZHOU_FIRST_AWARD = 37,        //汛期首杀奖励邮件
	ENM_MAIL_TMP_YEWAIBOSS_KILL = 38,           //野外Boss 击杀发奖
	ENM_MAIL_TMP_USE_CDKEY = 39,                //兑换码发奖
	ENM_MAIL_TMP_QUESTIONAIRE_FIRST_AWARD = 40, //问卷调查首次完成奖励
	ENM_MAIL_TMP_NEW_PLAYER = 41,               //新手

	ENM_MAIL_TMP_SEAL_LEVEL = 42,               //纹章第四级以上升级奖励
	ENM_MAIL_TMP_JHLL_HELP_COIN = 43,           //精魂炼狱最大层奖励补偿邮件
	ENM_MAIL_TMP_WPFIGHT_MIX_AWARD = 44,        //英灵争霸淘汰赛发奖
	ENM_MAIL_TMP_WPFIGHT_CHAMPION = 45,         //英灵争霸冠军
	ENM_MAIL_TMP_WPFIGHT_SECOND = 46,           //英灵争霸亚军
	ENM_MAIL_TMP_LDMJ_AWARD = 47,               //龙帝秘境奖励补偿邮件
	ENM_MAIL_TMP_SKYFALL_USDR_RANK = 48,        //神之领域天空之城排名奖励
	ENM_MAIL_TMP_FACTION_RANK_REWARD = 49,      //家族排行榜奖励
	ENM_MAIL_TMP_FINISH_GUIDE_AWARD = 50,       //完成新手引导任务记录奖励

	/// <summary>
	/// 51 to 56 follow directly on 50; 57 is unused before 58.
	/// </summary>
	ENM_MAIL_TMP_EXP_TEN_TIMES_ITEM	= 51,	                    //十倍经验道具
	ENM_MAIL_TMP_LUNHUI_HONOR_ITEM	= 52,	                    //轮回殿荣耀称号道具
	ENM_MAIL_TMP_OPERATRANK_LEVEL_ITEM	= 53,	                //活动排行榜等级第一奖励
	ENM_MAIL_TMP_OPERATRANK_FIGHTING_ITEM	= 54,	            //活动排行榜战力第一奖励


	ENM_MAIL_TMP_ACTIVITY_BIG_PROFIT_RECOMMEND = 55,             //全民疯抢推荐分奖励
	ENM_MAIL_TMP_LIMITED_ANIMAL = 56,                            //巨兽载重
	
	ENM_MAIL_TMP_ADD_UP_RECHARGE_AWARD             = 58,  		//阿房宫累计充值奖励	
	
	
	/// <summary>
	/// 69 to 73 are listed before 60 to 62, so the list is not sorted; search the whole enum for a
	/// number before giving it to a new member.
	/// </summary>
	ENM_MAIL_TMP_SEVEN_CRIME_REAL_AWARD = 69,
	ENM_MAIL_TMP_SEVEN_CRIME_AWARD = 70,
	ENM_MAIL_TMP_SEVEN_CRIME_FRIST_AWARD  =71,
	ENM_MAIL_TMP_LIMITED_DRESS  =72,                             //限时时装
	ENM_MAIL_TMP_SPEED_RUN = 73,

	/// <summary>
	/// 60, 61 and 62 sit below 69; 59 and 63 to 68 remain unnamed.
	/// </summary>
	ENM_MAIL_TMP_CHANGENAME		                = 60,
	ENM_MAIL_TMP_TIME_LIMIT_AWARD               = 61,  
	ENM_MAIL_TMP_SINGLE_PEN_RECHARGE                = 62,  
	/// <summary>
	/// 76, 80, 95 and 96 are spread apart; 92, 93 and 94 are declared much further down among the
	/// four- and five-digit codes.
	/// </summary>
	ENM_MAIL_TMP_DAILY_ADD_RECHARGE_AWARD         = 76,                 //日充值奖励
	ENM_MAIL_TMP_FASHION_DRESS_AWARD = 80,						//时装幸运抽奖补发
	ENM_MAIL_TOTALCONSUMPTION_REWARD = 95,                       //全服累积消费奖励回收
	ENM_MAIL_TMP_EVERYDAY_PAY_AWARD = 96,                        //全民惊喜-每日充值奖励

	/// <summary>
	/// Four-digit codes begin at 1001; 1002 is declared far below, near the 58000 block.
	/// </summary>
	ENM_MAIL_TMP_FAC_REDPACKET_SEND_BACK		= 1001,     	// 仙盟红包领取剩余退回
	ENM_MAIL_TMP_FIRST_ROLE_RECHARGE_RETURN_AWARD = 1004,        //首次充值返利奖励 
	ENM_MAIL_TMP_SOCIAL_GUIDE_AWARD				  = 6502,        //给予被分享者的奖励 

	// 仙盟工会部分
    ENM_MAIL_TMP_FACTION_MASTER_RECALLWARN      = 10000,    //检测可弹劾状态当发现满足条件的仙盟的时候，发一封邮件提醒霸主你快要没了
    /// <summary>
    /// Faction codes 10000 to 10011 are consecutive; 10012 is skipped before the union meeting
    /// block.
    /// </summary>
    ENM_MAIL_TMP_FACTION_MASTER_RECALL          = 10001,    //发布弹劾帖邮件，当霸主被成功发布一个弹劾帖的时候
    ENM_MAIL_TMP_FACTION_HUOYUELU_LOW_WARN      = 10002,    //检测活跃度是否过低的时候，发一封邮件提醒所有成员尽快做任务
    ENM_MAIL_TMP_FACTION_DISMISS_NEW            = 10003,    //解散宣告，服务器解散一个仙盟的时候发放
    ENM_MAIL_TMP_FACTION_HUOYUEDU_REPORT        = 10004,    //活跃度周报表
    ENM_MAIL_TMP_FACTION_MANAGER_AWARD          = 10005,    //仙盟管理职位奖励
    ENM_MAIL_TMP_FACTION_ESCORT_CAR_SUCCEED_AWARD = 10006,  //仙盟镖车护送成功奖励
    ENM_MAIL_TMP_FACTION_ESCORT_CAR_FAIL_NOTIFY = 10007,    //仙盟镖车护送失败通知
    ENM_MAIL_TMP_FACTION_ESCORT_CAR_FAIL_AWARD  = 10008,    //仙盟镖车护送失败发放安慰奖励
    ENM_MAIL_TMP_EDIT_EMAIL						= 10009, 	//电子邮箱验证邮件
    ENM_MAIL_TMP_FACTION_ESCORT_CAR_FAIL_NOTIFY_NO_FACTION = 10010,    //仙盟镖车护送失败通知(未加仙盟的成员)


	// 仙盟联席会部分 
	ENM_MAIL_TMP_FACTION_MEET_TOUZI				= 10011,	//仙盟联席会砸蛋通知邮件 

	// 盟主联席会debug
	ENM_MAIL_TMP_UNION_MEET_TOUZI_FIRST			= 10013,	//一等奖
	/// <summary>
	/// 10013 to 10017 are consecutive; no member here covers places 11 to 20.
	/// </summary>
	ENM_MAIL_TMP_UNION_MEET_TOUZI_SECOND		= 10014,	//二等奖
	ENM_MAIL_TMP_UNION_MEET_TOUZI_THIRD			= 10015,	//三等奖
	ENM_MAIL_TMP_UNION_MEET_TOUZI_TEN			= 10016,	//前10名奖励
	ENM_MAIL_TMP_UNION_MEET_TOUZI_LOSER			= 10017,	//20名以外	


	// 庄周部分
	ENM_MAIL_TMP_ZHUANGZHOU_FAIL                = 11001,    //庄周争霸护送失败补偿
	ENM_MAIL_TMP_ZHUANGZHOU_SUCCEED             = 11002,    //庄州争霸成功护送奖励    
	ENM_MAIL_TMP_SEAL_LEVEL_OPEN                = 11003,    //开启新纹章位置奖励

	// 联盟领地部分
	ENM_MAIL_TMP_TERRITORY_ACTIVE_AWARD         = 12013,    //活动结束爆仙盟宝箱邮件 
	/// <summary>
	/// Territory codes jump from 12013 to 12020 and 12021.
	/// </summary>
	ENM_MAIL_TMP_UNION_TERRITORY_RANK_AWARD		= 12020,	//联盟领地排行奖励
	ENM_MAIL_TMP_UNION_TERRITORY_ACTIVE_AWARD	= 12021,	//联盟领地结束宝箱奖励
	ENM_TEAM_LEADER_AWARD	= 14001,	//回归队长奖励

	// 英灵汇集部分
	ENM_MAIL_TMP_BOITE_HELPED         = 15001,    //英灵帮助奖励

	// 英灵争霸新增
    ENM_MAIL_WEAPON_ASSIST_PRIZE      = 16005,    // 英灵争霸战报助威奖励
    /// <summary>
    /// 16005 and 16006 are consecutive; 16009 below skips 16007 and 16008.
    /// </summary>
    ENM_MAIL_WEAPON_GET_FLAG_AWARD    = 16006,    // 圣战之地获得qi字旗奖励

	// 龙帝秘境
    ENM_MAIL_HERO_CHALLENGE_REWARD    = 16009,    // 龙帝秘境奖励

	/// <summary>
	/// 17002 stands alone; 17001 is not a member.
	/// </summary>
	ENM_MAIL_SEVEN_CP_TASK_AWARD      = 17002,    // 七夕活动答题奖励
	
	// 仙盟探宝
	ENM_MAIL_TREASURE_MAP_STEAL_COPPER = 20001,   // 仙盟偷窃铜钱

	//王者争霸获得膜拜次数 
	ENM_KING_CHANPION_THUMBS_NUM					=  54152,	//膜拜次数信件

	//跨服英雄会
    ENM_MAIL_GROUP_HERO_FIRST_VICTORY = 57001, //初赛胜利通知
    /// <summary>
    /// 57001 to 57003 are declared after 54152 but before 50000, another place where list order
    /// differs from value order.
    /// </summary>
    ENM_MAIL_GROPU_HERO_FIGHT = 57002, //初赛匹配
    ENM_MAIL_GROUP_HERO_RANK = 57003, //复赛排行榜邮件

	// GM平台 
	ENM_MAIL_GM_PLATFORM				= 50000,	//GM平台 

	// 契约宝宝部分
	ENM_MAIL_TMP_MASTER_GIVE_GIFT_AWARD         = 53003,    // 赠送礼物奖励
	/// <summary>
	/// 60002 sits between 53003 and the 58000 block; 60001 is unused and 60003 appears further
	/// down.
	/// </summary>
	ENM_MAIL_FORBID_CHAT = 60002,               //禁言
	// 最强之巅
	ENM_MAIL_CHALLENGE_TEAM_SINGLE_PARTITION_AWARD = 58001, // 分区战斗失败奖励
	/// <summary>
	/// 58001 to 58003 are consecutive, then 58005 and 58007 skip 58004 and 58006.
	/// </summary>
	ENM_MAIL_CHALLENGE_TEAM_RANK_AWARD          = 58002,    // 排名奖励
	ENM_MAIL_CHALLENGE_TEAM_ALL_PARTITION_AWARD = 58003,    // 全区参与奖
	ENM_MAIL_CHALLENGE_TEAM_SINGLE_PARTITION_AWARD_WIN = 58005, // 分区战斗胜利奖励
	ENM_MAIL_CHAMPION_CHALLENGE_TEAM            = 58007,    // 高等级组分区冠军

   	/// <summary>
   	/// 1002 and 92 fall into low ranges defined earlier; neither collides with an existing member,
   	/// since 1001 and 1004 leave 1002 free.
   	/// </summary>
   	ENM_MAIL_STALL_ALARM = 1002,                // 摆摊警察抓人邮件
   	ENM_MAIL_ANTI_ADDCIT_AWARD = 92,             //防结巴活动奖励
    ENM_GRAP_DOLL_SCORE_MAIL = 60003,               //夹糖娃娃
	/// <summary>
	/// 93 and 94 sit just below 95 and 96 defined earlier, so 92 to 96 form one consecutive run
	/// spread across the list.
	/// </summary>
	ENM_MAIL_TMP_BAT_SKYFALL_USDR_RANK          = 93,       //跨服神之领域天空之城排名奖励
    ENM_MAIL_TMP_UNION_RANK_REWARD              = 94,       //王者联盟排行榜奖

	//取消金陵主城守护者称号的留言	
	ENM_MAIL_CANCEL_JINLING_OWNER_TITLE				= 22005,	//取消通知说明邮件
	/// <summary>
	/// 22005 and 22006 are the only members in the 22000 range.
	/// </summary>
	ENM_MAIL_NEW_JINLING_OWNER_TITLE				= 22006,	//获得通知说明邮件

	//老玩家礼包邮件
	ENM_MAIL_OLDPLAYER_AWARD  = 74009,

    //巨兽成长领取奖励
	ENM_MAIL_PET_FEEDING_STAGE_AWARD  = 54088,


	// 野外boss击杀奖励
	ENM_MAIL_FIELD_BOSS_KILL_AWARD			  = 96001,        //第一反应组第一王者击杀t1怪，且是你击杀的时候发送通知邮件
	// 野外boss奖励上限
	ENM_MAIL_FIELD_BOSS_AWARD_LIMIT			  = 96002,        //野外boss奖励上限邮件
	
	// 转服公会组队战新模式伤害结算奖励
	ENM_MAIL_LOCAL_WORLD_BOSS_JOINER_AWARD = 74001,           //参与奖
	/// <summary>
	/// 74001 to 74003 come after 74009 in the list, again out of value order.
	/// </summary>
	ENM_MAIL_LOCAL_WORLD_BOSS_WINER_AWARD = 74002,           //第一名奖励

	// 2018年周年庆 充值福利
	ENM_MAIL_CELEBRATION_RECHARGE_AWARD = 74003,           //周年庆充值福利一组奖励邮件
    	
	//仙盟榜单奖励
	ENM_MAIL_FACTION_RANK_ALL_AWARD			  = 92013,        //仙盟盟主奖
	/// <summary>
	/// 92013 and 92014 are declared before 92010 to 92012; together they still form the full run
	/// 92010 to 92014.
	/// </summary>
	ENM_MAIL_FACTION_RANK_PEOPLE_AWARD			  = 92014,        //仙盟普通玩家

	//本服活动自定义奖励
	ENM_MAIL_ACTIVE_ACT_AWARD			  = 92010,        //自定义活动
	ENM_MAIL_TMP_DAILY_RECHARGE_ALL_AWARD			  = 92011,        //充值七天领取
	ENM_MAIL_TMP_DAILY_RECHARGE_SINGLEDAY_AWARD			  = 92012,   //单天领取
	//元素
	ENM_MAIL_TMP_DEMONWORLD_NPC_AWARD			  = 97001,        //元素主城活动，奔走街头npc送出奖励
	/// <summary>
	/// 97001 to 97005 are consecutive; 97018 below is a separate number.
	/// </summary>
	ENM_MAIL_TMP_DEMONWORLD_PICK_AWARD			  = 97002,        //元素主城活动，群魔乱舞npx对话奖励
	ENM_MAIL_TMP_DEMONWORLD_THUMBSUP_REWARD			  = 97003,        //元素主城活动，点赞所得奖励
	ENM_MAIL_TMP_DEMONWORLD_THUMBSUPED_REWARD			  = 97004,        //元素主城活动，被点赞奖励
	ENM_MAIL_TMP_DEMONWORLD_SCORE_RANK			  = 97005,        //元素主城活动排名奖励
	//龙帝秘境排名奖励
	ENM_MAIL_SPRING_RAFFLE_AWARRD			  = 97018,        //元素主城活动排名奖励
	// 幸运地宫
	ENM_MAIL_TMP_MULTI_SKY_FALL_AWARD         = 99007,    
	/// <summary>
	/// 99007 and 99008 have no comment; their names differ only by the FACTION suffix.
	/// </summary>
	ENM_MAIL_TMP_MULTI_SKY_FALL_AWARD_FACTION = 99008,    
	//通行证奖励
	ENM_MAIL_DRAGON_PASS_FINAL_AWARD			  = 99012,        //通行卡终局
	/// <summary>
	/// 99012 to 99014 are consecutive; 99018 skips 99015 to 99017.
	/// </summary>
	ENM_MAIL_DRAGON_PASS_INTEGRAL			  = 99013,        //通行卡积分补发
	ENM_MAIL_DRAGON_PASS_INTEGRAL_FINAL			  = 99014,        //通行卡积分终局补发
	ENM_MAIL_REBATE_REWARD_FINAL_AWARD			  = 99018,        //全服回馈终局奖励
	
	/// <summary>
	/// 99999 is the largest member, and no member is negative. Every member has its own value, so
	/// each number maps back to exactly one name.
	/// </summary>
	ENM_MAIL_GM_CREATE			              = 99999,        //后台创建
	
}

}

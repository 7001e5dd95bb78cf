using UnityEngine.UI;

namespace cs {
// 跑马灯广播类型
public enum EnmMarqueeBroadCast
{
	/// <summary>
	/// Broadcast codes are neither contiguous nor in numeric order (1303–1305 and 3302 are declared
	/// after larger values). A new code has to be checked against every member.
	/// </summary>
	ENM_MARQUEE_EQUIP = 1,// 强化，进阶，升星（暂时没处理）, 领取宠物, 戒指
	ENM_MARQUEE_FORGING = 2,// 锻造
        /// <summary>
        /// These four lines are indented differently from their neighbours, but they belong to the
        /// same enum.
        /// </summary>
        ENM_MARQUEE_LITTLE_BOSS = 7,// 世界BOSS 精英
        ENM_MARQUEE_BIG_BOSS = 8,// 世界BOSS
        ENM_MARQUEE_OPEN_GIFT = 9,// 增加全员打开礼包
        ENM_MARQUEE_GOODS = 10,// 荣耀大厅礼包兑换跑马灯
	ENM_WANTED_REFRESHED = 11, //boss刷新
	ENM_LITTLE_BOSS_END = 12,	//世界精英boss结束
	ENM_TREASURE_SUCCESS = 13,// 藏宝图成功
	ENM_TREASURE_GLOBAL_END = 14,// 藏宝图全局结束
	ENM_TREASURE_LEVEL_SUCCESS = 15,// 藏宝图最高级
	ENM_TREASURE_EXE_REWARD = 16,//藏宝图付费挖宝图奖励弹窗提示
	ENM_FACTION_MEETING_START = 17,//公会联席会开始
    ENM_WEEKLY_AUCTION_DONE   = 18, //周日拍卖完成
	ENM_YEWAI_BOSS_APPEAR	  = 19, //野外Boss出现
	ENM_YEWAI_BOSS_KILLED	  = 20, //野外Boss杀死
	ENM_YEWAI_BOSS_FINDED	  = 21, //野外Boss发现
	ENM_YEWAI_BOSS_ESCAPED	  = 22, //野外Boss遁走  

	ENM_TMJD_KILL_BOSS		  = 24, //屠魔遗迹野外Boss
	ENM_FACTION_MEETING_RFRESH_BOX	  = 25, //公会联席会刷新宝箱
	ENM_UNION_MEETING_START	  = 27, //盟主联席会开始
	ENM_UNION_MEETING_REFRESH_BOX	  = 28, //盟主联席会刷新宝箱
	ENM_TTTOWER_CHAMPION = 114,		//通天塔冠军
	ENM_TTTOWER_RUNNERUP = 115,		//通天塔亚军
	ENM_TTTOWER_THIRD = 116,		//通天塔季军
	ENM_FACTION_BOSS = 117,		//公会BOSS出现
	ENM_FACTION_BOSS_SHADOW = 118,		//公会BOSS残魂出现
	ENM_WORLD_RED_PACKET = 119,			//世界红包
	ENM_LUNHUI_HONOR = 120, // 轮回殿荣耀

	ENM_OPERATRANK_LEVEL = 121, // 等级排行
	ENM_OPERATRANK_FIGHTING = 122, // 战力排行

	ENM_VIP_GET_GIFT = 123, //vip领取里程碑奖励

	ENM_LIMITED_ANIMAL = 124, //巨兽上限

	ENM_BUY_BIG_PROFIT_NOTICE = 127,//全民疯抢

	ENM_ADD_UP_RECHARGE_NOTICE       = 130, //阿房宫公告

	ENM_FESTIVAL_RECHARGE_GIFT_PACKETS        =132, //节日充值礼包
	ENM_ROLLING_ACTIVITY_NOTICE      =133,	//活动滚动跑马灯
	ENM_LIMITED_DRESS = 135,   //婚服限时特卖邮件提示
ENM_NEW_SPECIAL_FASTION_NOTICE = 137,   //限定时装上新公告 
	ENM_DAILY_ADD_RECHARGE_NOTICE   =138,	//每日充值公告
	ENM_FASHION_DRESS_DRAW_NOTICE    =141, //时装抽奖公告
	ENM_LOGIN_FUND_NOTICE		=142, //登录基金公告
	ENM_CROSS_SERVER_WAR_OF_ROAYL_CITY_START 	= 143, 	//跨服魔君攻城

	ENM_DATE_WHEEL_NOTICE			= 144,	//星座运势公告
	ENM_LOGIN_FUND2_NOTICE		=145, //登录基金2公告
	ENM_BIWEEKLY_GIFT_NOTICE = 147, //周年庆优惠礼包
	ENM_LOGIN_FUND3_NOTICE = 160, //登录基金3公告

	ENM_FACTION_WAR_NOTICE1			= 2001,	//仙盟大战-魔君抢占时红字公告
	ENM_FACTION_WAR_NOTICE2			= 2002,	//仙盟大战-魔君抢占结束时红字公告
	ENM_FACTION_WAR_NOTICE3			= 2003,	//仙盟大战-魔君响当前霸主或者仙盟宣告参与时公告

	ENM_ZHUANGZHOU_BOSS_KILL			= 2006, //庄周汛期击杀boss

	/// <summary>
	/// The two suffix letters give sender then receiver, F for Friend and M for Master. For
	/// example, FM = 2008 is a flower sent from Friend to Master.
	/// </summary>
	ENM_SEND_FLOWER_FF = 2007, //送花 - Friend - Friend
	ENM_SEND_FLOWER_FM = 2008, //送花 - Friend - Master
	ENM_SEND_FLOWER_MF = 2009, //送花 - Master - Friend
	ENM_SEND_FLOWER_MM = 2010, //送花 - Master - Master

	ENM_SKYFALL_FACTION_FIRST_RANK			= 2011, //神之领域达到天空之城-仙盟第一名
	ENM_SKYFALL_PLAYER_FIRST_RANK			= 2012, //神之领域达到天空之城-个人第一名

	ENM_WEDDING_ORDINARY			= 1303, //普通婚礼
	ENM_WEDDING_SENIOR			= 1304, //盛大婚礼

	ENM_WEAPON_FIGHT_GET_FLAG			= 1305, //英灵争霸-获得圣战之地的旗帜

	ENM_SKYFALL_FACTION_ACHIEVE_BEAST	=2028,//神之领域-仙盟完成召请伏魔神兽--无马星系

	ENM_GROUP_HERO_RANK_FIRST_SECOND	=2034,//跨服英雄会前两名上线广播


    // 贺喜结成仙侣公告
    ENUM_BROADCAST_PAOXIUQIU = 3300, //种下幸福的树
    /// <summary>
    /// The wedding run 3300–3309 skips 3302, which is used below by ENM_LOCAL_BOSS_WARD_BELONG. Not
    /// every value in this range is a wedding notice.
    /// </summary>
    ENUM_BROADCAST_YANXI = 3301, //观看喜宴
    ENUM_BROADCAST_SHIYAN_HUSBUND_2_WIFE = 3303, //夫君试炼公告
    ENUM_BROADCAST_SHIYAN_WIFE_2_HUSBUND = 3304, //夫人试炼公告
	ENUM_BROADCAST_TITLE_HUSBUND = 3305, //婚礼获得头衔:夫君
	ENUM_BROADCAST_TITLE_WIFE = 3306, //婚礼获得头衔:夫人
	ENUM_BROADCAST_SEND_WEDDING_GOOD = 3307,
	ENUM_BROADCAST_SEND_WEDDING_GIFT_TO_HUSBAND = 3308, //名誉点赠送给新郎广播
	ENUM_BROADCAST_SEND_WEDDING_GIFT_TO_WIFE = 3309, //名誉点赠送给新娘广播

	ENM_NEW_LOGIN_FUND_NOTICE         = 3411, // 七日回馈公告

	ENM_LOCAL_BOSS_WARD_BELONG  = 3302, //转服公会组队战归属广播

	// 船长宠爱
	ENM_GET_SP_BEAST = 6001,//获得巨兽公告
}

}

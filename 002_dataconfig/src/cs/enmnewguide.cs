/*
 * Assigns an explicit integer to each guide or prompt step, from 1 up to 404, with 500 set apart
 * by its comment as the no-guide value. The numbering has many gaps and is not kept in declaration
 * order, so a member is known by its number, never by its position. No two members share a value,
 * so calling ToString on any listed number gives exactly one name.
 */
namespace cs
{
    //显示类型
    public enum EnmNewGuide
    {
        /// <summary>
        /// The first nine members use hex literals 0x1 to 0x09, which are simply 1 to 9. The switch
        /// to decimal at ENM_NGD_DODGE continues at 10 with no gap. No member has value 0, so
        /// default(EnmNewGuide) names no guide and does not equal ENM_NGD_NOGUIDE.
        /// </summary>
        ENM_NGD_AUTOMATICROAD               = 0x1,      //自动寻路引导
        /// <summary>
        /// Give every new member an explicit value. C# gives a member without an initializer the
        /// previous value plus one, so a member inserted after ENM_NGD_AUTOMATICROAD without one
        /// would become 2. It would then equal ENM_NGD_SKILL_LEVEL_UP, and duplicate enum values
        /// compile without any error.
        /// </summary>
        ENM_NGD_SKILL_LEVEL_UP              = 0x02,     //技能升级引导
        ENM_NGD_EQUIP_STRENGTH              = 0x03,     //强化武器
        ENM_NGD_SKILL_OPEN                  = 0x04,     //开启技能
        ENM_NGD_SKILL_EQUIP                 = 0x05,     //技能装备
        ENM_NGD_EQUIP_HOLE                  = 0x06,     //武器打孔
        ENM_NGD_EQUIP_WASH                  = 0x07,     //武器洗炼
        ENM_NGD_AUTO_FIGHTING               = 0x08,     //自动寻路
        ENM_NGD_ANGER_SKILL                 = 0x09,     //怒气技能
        ENM_NGD_DODGE                       = 10,     //闪避
        ENM_NGD_SKILL_MAIN_OPEN_GUIDE       = 11,     //技能界面按钮引导
        ENM_NGD_SKILL_OPEN_GUIDE            = 12,     //开启技能界面引导
        ENM_NGD_SKILL_ANGER_OPEN_GUIDE      = 13,     //怒气技能开启引导
        /// <summary>
        /// No member has 14 or 15. Casting 14 to EnmNewGuide still succeeds, but it yields an
        /// unnamed value, and Enum.IsDefined returns false for it.
        /// </summary>
        ENM_NGD_SHENSHOU_MAIN               = 16,     //神兽主页
        ENM_NGD_SHENSHOU_GIFT               = 17,     //神兽赠送
        /// <summary>
        /// No member takes 18, which falls between ENM_NGD_SHENSHOU_GIFT (17) and this member (19).
        /// </summary>
        ENM_NGD_HONOR_UI_OPEN_GUIDE         = 19,     //荣誉界面引导
        ENM_NGD_FACTION_OPEN_GUIDE          = 20,     //帮派界面引导
        ENM_NGD_BAPTIZE_OPEN_GUIDE          = 21,     //洗练流程引导
        ENM_NGD_ORGANIZE_TEAM               = 22,     //组队流程引导
        ENM_NGD_OPEN_MAP_GUIDE              = 23,     //开启地区性地图
        ENM_NGD_SHENSHOU_CALL               = 24,     //召唤神兽
        ENM_NGD_PK_MODE                     = 25,     //PK模式开启
        ENM_NGD_FACTION_BUILD               = 26,     //开启帮派建设
        ENM_NGD_CHAT_OPNE                   = 27,     //开启聊天系统

        /// <summary>
        /// 28 and 29 follow directly from ENM_NGD_CHAT_OPNE (27). The blank line only groups names
        /// and does not restart numbering.
        /// </summary>
        ENM_TASK_FIRST_TEXT                 = 28,     //任务引导—头顶文字提示
        ENM_TASK_SECOND_TEXT                = 29,     //任务引导—NPC黄色叹号

        /// <summary>
        /// These three steps take 30, 31 and 32. No member has 33, and ENM_GUIDE_FREE_RENAME takes
        /// 34.
        /// </summary>
        ENM_GUIDE_IDENTY_ONE_STEP           = 30,  //选择身份第一步
        ENM_GUIDE_IDENTY_TWO_STEP           = 31,  //选择身份第二步
        ENM_GUIDE_IDENTY_THREE_STEP         = 32,  //选择身份第三步

        ENM_GUIDE_FREE_RENAME               = 34,   //免费改名引导

        ENM_NGD_RADIO_OPEN                  = 35,   //开启聊天表情引导
        /// <summary>
        /// 36 is skipped here and assigned further down to ENM_TAKE_PHOTO_GUIDE.
        /// </summary>
        ENM_NGD_DANCE_OPEN_ONE_STEP         = 37,   //开启跳舞引导第一步
        ENM_NGD_DANCE_OPEN_SECOND_STEP      = 38,   //开启跳舞引导第二步
        /// <summary>
        /// 88 is declared between 38 and 36. Enum.GetValues returns members sorted by value, so
        /// this one comes between 87 and 89.
        /// </summary>
        ENM_NGD_BASIC_OPERATION			    = 88,   //开启跳舞引导第二步

        /// <summary>
        /// Its 36 fills the hole between ENM_NGD_RADIO_OPEN (35) and ENM_NGD_DANCE_OPEN_ONE_STEP
        /// (37).
        /// </summary>
        ENM_TAKE_PHOTO_GUIDE                = 36,

        ENM_NGD_SHENSHOU_COLLECT            = 39,   //收集神兽
        ENM_NGD_SHENSHOU_STARUP             = 40,   //神兽升星

        ENM_NGD_STALL_BUY                   = 41,   //通过点击城市藏宝阁中的物品进入交易大厅购买，即可获得购买引导
        ENM_NGD_STALL_SELL                  = 42,   //点击物品栏中的装备按钮，再点击相应出售按钮
        /// <summary>
        /// The AUTOBTN series runs 43, 44, 45, 46 and then 48, because ENM_NGD_TEAM_RECRUIT takes
        /// 47. So AUTOBTN5 is 48, not 42 plus 5.
        /// </summary>
        ENM_NGD_GUIDE_AUTOBTN1              = 43,

        ENM_NGD_GUIDE_AUTOBTN2              = 44,
        ENM_NGD_GUIDE_AUTOBTN3              = 45,
        ENM_NGD_GUIDE_AUTOBTN4              = 46,

        ENM_NGD_TEAM_RECRUIT                = 47,   //组队带人引导

        ENM_NGD_GUIDE_AUTOBTN5              = 48,

        /// <summary>
        /// No member takes 49; this one is 50.
        /// </summary>
        ENM_NGD_PAGE_OF_MULTI_ACCOUNT       = 50,   //多账号引导

        /// <summary>
        /// 51 through 57 form an unbroken run.
        /// </summary>
        ENM_NGD_ADD_FRIEDN                  = 51,   //添加好友
	    ENM_NGD_GIFT_FRIEDN                 = 52,   //赠送好友
        ENM_NGD_GIFT_FRIEDN_MENU            = 53,   //赠送好友第二步
        ENM_NGD_SIT                         = 54,
        ENM_NGD_SHENSHOU_BATTLE             = 55,   //开启技能

        ENM_NGD_JOIN_ROBOT_TEAM             = 56,   //第一次加入机器人队伍引导

        ENM_NGD_USE_EXPITEM                 = 57,   //经验引导

        /// <summary>
        /// No member has 58 or 59. Values resume at 60 and run without a gap to 66.
        /// </summary>
        ENM_NGD_KADIAN_PK                   = 60,   //开启卡牌对战引导

        ENM_NGD_KADIAN_IMPROVE              = 61,   //卡牌提升引导

        ENM_NGD_KADIAN_CRYSTAL               = 62,   //开启貔貅小陈引导

        ENM_NGD_KADIAN_STRONGER             = 63,   //第一次挑战ncp引导

        ENM_NGD_TRADE_SELL				    = 64,   //交易坊寄售
        ENM_NGD_TRADE_BUY				    = 65,   //交易坊购买

        /// <summary>
        /// Some members use an ENUM_ prefix while most use ENM_. The prefix has no effect on
        /// values, but a lookup by name such as Enum.Parse needs the exact spelling.
        /// </summary>
        ENUM_GUIDE_REENTER_CP_BEACH         = 66,    //返回夜晚海滩

        /// <summary>
        /// The jump from 66 to 80 leaves 67 to 79 unassigned.
        /// </summary>
        ENM_NGD_WISHPOOL_FIRST              = 80,   //许愿池引导

        ENM_NGD_FACTION_ACCOUNTANT          = 81,   //帮派主事引导

        ENM_TASK_FIRST                      = 82,   //一级任务引导
        ENM_TASK_SECOND                     = 83,   //二级任务引导

        ENM_NGD_SHENSHOU_XISUI              = 84,   //神兽洗髓引导

        ENM_NGD_RADIO_OPEN_BTN              = 85,   //选择聊天表情按钮引导

        ENM_BAPTIZE_BAGTEXT                 = 86,   //洗练文字引导

        ENM_BAPTIZE_BAGMAIN                 = 87,   //背包界面洗练框引导

        /// <summary>
        /// From 89 through 116 the values are consecutive with no gaps.
        /// </summary>
        ENM_NGD_FACTION_SMITH               = 89,   //帮派铁匠铺引导

        ENM_LOG_FIRST_LEVEL                 = 90,   //等级引导

        ENM_FIGHT_SETTING                   = 91,   //战斗设置

        ENM_STRENGTH_ACTIVE                 = 92,   //激活强化
        ENM_ENCHANT_ACTIVE                  = 93,   //强化激活
        ENM_SUITE_AWARD                     = 94,   //强化领取奖励

        ENM_NGD_CHAT_FRIEND_OPEN            = 95,   //聊天好友入口开启引导
        ENM_CHAT_FRIEND                     = 96,   //聊天好友引导

        ENM_NGD_CHAT_PREFIX_OPEN            = 97,   //聊天称号引导
        ENM_CHAT_PREFIX                     = 98,   //聊天称号引导

        ENM_FACTION_TRAIN                   = 99,   //帮派训练

        ENM_NGD_TOTAL_CONSUMPTION             = 100,   //累计消费引导

        ENM_FOE_SYSTEM_OPEN                = 101, //开启灵火引导

        ENM_RECHARGE_REWARD              = 102,  //玩家充值奖励

        ENM_LIMIT_CLOTHES                = 103,  //玩家外观板块

        ENM_SKYFALL_BUFF                 = 104,  //天启点赞引导

        ENM_TRUTH_OR_BRAVE_MAN           =105,  //专属寻宝男方引导

        ENM_TRUTH_OR_BRAVE_WOMAN         =106,  //专属寻宝女方引导

        ENM_SKYFALL_BUFF_BTN               =107,  //天启点赞按钮

        ENM_TRUTH_OR_BRAVE                =108,  //真心话大冒险引导

        ENUM_TAKE_PHOTO_ONE               =109,  //照相引导第一步

        ENUM_TAKE_PHOTO_TWO                =110,  //照相引导第二步

        ENUM_SOCIAL_SOUNDPHOTO            =111,  //声音照片入口

        ENUM_GUIDE_HOMESTEAD_HIDE         =112,  //家园隐藏超级神兽提示

        ENUM_GUIDE_CP_BEACH                =113,  //CP沙滩主界面引导

        ENUM_GUIDE_CP_SWING                =114,  //CP秋千主界面引导

        ENM_NGD_ANSWER_ZHUBO               =115,  //中秋答题引导

	    ENM_NGD_SUIT_MAKE		         =116,  //神兽套装合成

        /// <summary>
        /// Values jump from 116 to 154, leaving 117 to 153 unassigned. After this point the list is
        /// sparse: 155 to 157 and 159 to 162 also have no member.
        /// </summary>
        ENM_NGD_TYPE_JHTRIALS_LEVEL      = 154,   //解锁难度战斗之方向罗盘
        ENM_NGD_TYPE_WEAPONFIGHT		 = 158,	  //多职业斗剑会，多职业斗剑会玩法引导：二级引导，17级之前不会弹：17级之后每次上线提示一次
        /// <summary>
        /// 163 to 168 are consecutive.
        /// </summary>
        ENM_NGD_TYPE_HELP				 = 163,
        ENM_NGD_TYPE_WAR_OF_ROYAL_CITY	 = 164,
        ENM_NGD_TYPE_DAILY_QUESTION		 = 165,	//侠侣之谜 每日知侠侣
        ENM_NGD_TYPE_WORSHIPGOD			 = 166,	//活动膜拜诸仙，每日开始游戏弹出膜拜诸仙引导
        ENM_NGD_TYPE_ZHUANG_ZHOU		 = 167, //庄周·大闹龙城引导

        ENM_NGD_TYPE_TERRITORYWAR		 =168, //领地战引导

        /// <summary>
        /// No member takes 169. Then 170 to 174 follow, and 175, 177 and 178 are unassigned around
        /// ENM_NGD_TYPE_NEW_HAND at 176.
        /// </summary>
        ENM_NGD_TYPE_CONCAT              =170, //交友界面
        ENM_NGD_TYPE_QUICKRESCUE         =171, //快速脱困引导（需要2点经验判断）
        ENM_NGD_TYPE_TTTOWER             =172, //闯塔引导
        ENM_NGD_TYPE_HUMANMAC            =173, //纵横诸天引导
        ENM_NGD_TYPE_YEWAIBOSS           =174, //野外BOSS
        ENM_NGD_TYPE_NEW_HAND            =176, //个人信息UI最右侧新手按钮弹出提示气泡	        
        /// <summary>
        /// From 179 the values run unbroken to 198.
        /// </summary>
        ENM_NGD_TYPE_PLAYERTRAIN         =179, //开启玩家学堂界面立即点击无限武神模式二级引导	条件：无
        ENM_NGD_TYPE_FACTIONMEET         =180, //侠侣之谜 帮派比武
        ENM_NGD_TYPE_LDMJ                =181, //论剑明教 一级引导
        ENM_NGD_TYPE_GLOBAL_QUESTION     =182, //侠侣之谜 全民四题
        ENM_NGD_TYPE_XLJD                =183, //侠侣脚印 两人跑，放开接力棒 一级引导
        ENM_NGD_TYPE_BOITE_TASK          =184, //体验任务 打开逍遥谷任务界面的主线类型任务栏
        ENM_NGD_TYPE_PURIFY_LEADER       =185, //转职狂欢
        ENM_NGD_TYPE_SKYFALL             =186, //一级引导，系统启动引导
        ENM_NGD_TYPE_WORLD_RED_PACKET    =187, //一级引导，系统启动引导
        ENM_NGD_TYPE_FINISH_GUIDE_AWARD  =188, //发新手引导礼包  type = 3时弹tips
        ENM_NGD_TYPE_DAILY_ONLINE_GIFT   =189, //免费口粮奖励，（每日在线礼包满了后，再打开APP游戏的一级引导）type = 2时弹图标引导
        ENM_NGD_TYPE_FIGHTING_GIFT       =190, //充值战力弹框（需先弹战斗之方向的一级引导），需要1战力判断
        ENM_NGD_TYPE_LEVEL_AWARD         =191, //酬恩·登级豪礼（每日上线提示）type = 2时弹图标引导
        ENM_NGD_TYPE_SIGN_AWARD          =192, //酬恩·灵宝速递（每日上线提示）type = 2时弹图标引导
        ENM_NGD_TYPE_ALL_LEVEL_AWARD     =193, //酬恩·牧神究极（每日上线提示）type = 2时弹图标引导
        ENM_NGD_TYPE_LOGIN_BIG_GIFT      =194, //酬恩·登录有豪礼（每日上线提示）type = 2时弹图标引导
        ENM_NGD_TYPE_YEWAI_PRACTICE      =195, //野外修行（需要8级判断）在系统消息+Npc配置表)    条件：领取8级等级奖励
        ENM_NGD_LOGIN_ACTIVITY           =196, //获得积分拉取活跃数据
        ENM_NGD_TYPE_FACTION_ESCORT      =197, //护剑嘉宾
        ENM_NGD_TYPE_ANCHOR_CHANNEL      =198, //主播频道
        /// <summary>
        /// No member has 199; 200 to 217 are consecutive.
        /// </summary>
        ENM_NGD_ACT_TYPE_QIANJI          =200, //签跋红包
        ENM_NGD_ACT_TYPE_REST            =201, //领取签跋接力红包
        ENM_FACTION_ENTERFAST            =202, //帮战副本闪进
        ENM_SHENSHOU_BATTLE_ACTIVE_GUDIE =203, //神兽参战第二个页签弹出
        ENM_NGD_TYPE_FACTION_QUESTION    =204, //帮派答题
        ENM_NGD_TYPE_FOUR_LIKE           =205, //四谎必答
        ENM_NGD_TYPE_TREASURE            =206, //皮肤信物升级引导
        ENM_NGD_TYPE_CP_FILLINFO         =207, //CP每日完善对方信息
        ENM_NGD_TYPE_SHENSHOU_LEVEL_UP   =208, //神兽等级突破
        ENM_NGD_CHAT_TRUTH               =209, //寻宝历险-真心话(专属寻宝-恋人专属)
        ENUM_NGD_CHAT_DARE               =210, //寻宝历险-大冒险(专属寻宝-恋人专属)
        ENUM_SOCIAL_SOUND                =211, //声音入口(动态-声音)
        ENUM_SOCIAL_PHOTO                =212, //照片按钮
        ENUM_NGD_CP_MATCHPARNER          =213, //匹配心动牵手 
        ENUM_NGD_CP_SMALL_GAME           =214, //双人小游戏
        ENUM_NGD_CP_SMALL_GAME2          =215, //双人小游戏2
        ENUM_NGD_HAPPY_LIANCHONG         =216, //欢乐app
        ENUM_SOCIAL_SIGNATURE            =217, //个性签名引导（动态-签名档）
        /// <summary>
        /// No member has 218 or 222, which leaves two short runs: 219 to 221 and 223 to 225.
        /// </summary>
        ENM_SKYFALL_FIRST                =219, //天启引导-答题类型（需要17，19级判断）
        ENM_SKYFALL_SECOND               =220, //天启引导-赞赏类型
        ENM_NGD_MASTER                   =221, //师门
        ENM_WING_GUIDE                   =223, //翅膀引导
        ENM_WING_NO_UPDATE_GUIDE         =224, //遥补类型（之前有爬升过但是没有领取返还积分的）
        ENM_WING_UPDATE_GUIDE            =225, //正常提示翅膀
        /// <summary>
        /// 226 to 229 and 233 have no member. They sit around the 230 to 232 run and
        /// ENM_NGD_ACT_TYPE_WORLD_BOSS at 234.
        /// </summary>
        ENM_HUASHAN_GUIDE                =230, //华山论剑
        ENM_HUASHAN_SHENSHOU             =231, //论剑壕礼
        ENM_SHENSHOU_NIRVANA             =232, //神兽涅槃
        ENM_NGD_ACT_TYPE_WORLD_BOSS      =234, //世界BOSS


        /// <summary>
        /// Values jump from 234 to 250, leaving 235 to 249 unassigned. Then 250 to 265 are
        /// consecutive, and 266 is skipped before ENM_NGD_ACROSS_YEWAI at 267.
        /// </summary>
        ENM_SPIRIT_GUIDE                 =250, //幻灵引导
        ENM_SPIRIT_NO_UPDATE_GUIDE       =251, //遥补类型（幻灵继承）
        ENM_SPIRIT_UPDATE_GUIDE          =252, //正常提示幻灵
        ENM_SHENSHOU_GEM_GUIDE           =253, //神兽宝石引导
        ENM_WING_INJECT_SOUL_GUIDE       =254, //翅膀注灵
        ENM_SPIRIT_INJECT_SOUL_GUIDE     =255, //幻灵注灵

        ENM_HERO_GUIDE                   =256,	//英雄系统引导	
        ENM_HERO_TROOP_GUIDE             =257,	//蛮荒之旅上阵引导	
        ENM_NEW_GUIDE                    =258,	//新手引导	
	    ENUM_LEAGUE_OPEN        	     =259,   //联盟界面开启
    	ENUM_LEAGUE_RECOMMEND        	 =260,   //推荐联盟            
        ENUM_LEAGUE_CREATE        	     =261,   //创建联盟
        ENUM_LEAGUE_CEREMONY        	 =262,   //缔盟成功
        ENUM_LEAGUE_OVERVIEW        	 =263,   //概览
        ENUM_LEAGUE_MEMBER        	     =264,   //成员
        ENUM_LEAGUE_ACTIVITY        	 =265,   //活动
        ENM_NGD_ACROSS_YEWAI             =267,   //直接进入野外
        
        /// <summary>
        /// No member has 268 to 271. From 272 the values run without a gap up to 317.
        /// </summary>
        ENM_ARTIFACT_OPEN                =272,   //神器引导
        ENM_ARTIFACT_GUIDE               =273,   //神器提示引导

        ENM_NGD_TYPE_FAIRYLAND           = 274,  //皇家盛典
        ENM_GUILD_TASK_PVPDEDUCTION      =275 , //PVP切磋
        ENM_GUILD_TASK_FAIRYLAND         =276 , //仙境大冒险
        ENM_GUILD_TASK_LAVACASTLE       =277 , //熔岩小镇
        ENM_GUILD_TASK_FISHING       =278 , //钓鱼高手
        ENM_GUILD_TASK_UNLOCKFISH       =279 , //开启钓鱼
        ENM_GUIDE_MOUNT_RELATION           =280, //坐骑关系引导
        ENM_GUIDE_MOUNT_HANDBOOK           =281, //坐骑图鉴引导
        ENM_GUIDE_MOUNT_SOUL               =282, //坐骑之灵引导
        ENM_GUIDE_BEAST_RELATION           =283, //御兽关系引导
        ENM_NGD_TYPE_SHENSHOU_INTENSIFY		=284, //神兽强化开启界面弹出面板二级引导
        ENM_NGD_TYPE_SHENSHOU_UPGRADE		=285, //神兽升阶开启界面弹出面板二级引导
        ENM_NGD_TYPE_SHENSHOU_ENLIGHTENMENT =286, //神兽开灵开启界面弹出面板二级引导
        ENM_GUIDE_TYPE_BEAST_BATTLE_ON		=287, //神兽参战二级章节开启界面弹出面板
        ENM_NGD_TYPE_TITLE					= 288, //称号引导
        ENM_TASK_REBORN_OPEN		        = 289, //轮回任务开启引导
        ENM_TASK_REBORN_BREAK		        = 290, //轮回任务突破引导

        ENM_GUILD_ZHUANGZHOU_BOSS_TIPS      = 291, //大闹龙城BOSS引导
        ENM_GUILD_ZHUANGZHOU_BOSS_SUMMONED  = 292, //大闹龙城Boss召唤引导

        ENM_GUILD_ZHUANGZHOU_LAYER_STATE    = 293, //大闹龙城层状态引导
        ENM_NGD_EQUIP_EVOLUTION = 294, //装备进化引导
        ENM_NGD_STAR_MASTER                 = 295, //星宿被动引导
        ENM_GUIDE_REBIRTH_UNLOCK            = 296, //轮回解锁引导
	    ENM_GUILD_HOME_LAND_SPA_BEGINNER    = 297, //庄园温泉初始引导
        ENM_GUIDE_TYPE_FIGHT                = 298, //战斗引导
        ENM_GUILD_SKILL_CAST1               = 299, //技能引导施放技能
        ENM_GUILD_SKILL_CAST2               = 300, //技能引导施放技能2
        ENM_GUILD_AUTO_FIGHT                = 301, //自动战斗
        ENM_GUILD_DODGE                     = 302, //闪避
        ENM_GUILD_DRUG                      = 303, //使用药品
        ENM_GUILD_UNLOCK_TAGET              = 304, //目标解锁
        ENM_GUILD_SKILL_UP                  = 305, //学习技能
        ENM_GUILD_CHANGE_NEW_SKILL          = 306, //更换新技能
        ENM_SENIOR_TREASURE_GUIDE           = 307, //高级奇珍引导
        ENM_GUILD_GOLD_EXCHANGE             = 308, //金钱兑换
        ENM_GUILD_LDMJ                      = 309, //论剑明教
        ENM_GUILD_TASK_SEAOFCLOUDS          = 310, //云海奇谈
        ENM_GUIDE_LOCAL_WORLD_BOSS_ONE      = 311, //区服boss指挥引导1
        ENM_GUIDE_LOCAL_WORLD_BOSS_TWO      = 312, //区服boss指挥引导2
        ENM_GUIDE_LOCAL_WORLD_BOSS          = 313, //区服boss指挥引导3
        ENM_NGD_STALL_SELL_WEAK             = 314, //装备寄售弱引导
        ENM_NGD_TRADE_BUY_WEAK              = 315, //交易坊购买弱引导
        ENM_NGD_HONOR_UP_WEAK               = 316, //荣誉升级弱引导
        ENM_GUILD_SKILL_LEARN               = 317, //学习技能引导(点科技)
        /// <summary>
        /// No member has 318, which falls between ENM_GUILD_SKILL_LEARN (317) and this member
        /// (319).
        /// </summary>
        ENM_GUILD_GOLD_EXCHANGE_TWO         = 319, //金钱兑换引导2
        ENM_GUILD_TASK_SHENSHI             = 320 ,//神兽活动
        /// <summary>
        /// The suffixes _2 to _5 are not derived from the base value: ENM_NGD_TYPE_FAIRYLAND is
        /// 274, while _2 to _5 are 321 to 324.
        /// </summary>
        ENM_NGD_TYPE_FAIRYLAND_2               = 321,  //皇家盛典（2级提示）
        ENM_NGD_TYPE_FAIRYLAND_3               = 322,  //皇家盛典（3级提示）
        ENM_NGD_TYPE_FAIRYLAND_4               = 323,  //皇家盛典（4级提示）
        ENM_NGD_TYPE_FAIRYLAND_5               = 324,  //皇家盛典（5级提示）

        ENM_GUIDE_DRAGON_TRIAL_ONE                 = 325,    //沙漠龙冢-无尽日志引导
        ENM_GUIDE_DRAGON_TRIAL_TWO                  = 326,  //沙漠龙冢-副本打卡引导
        ENM_GUIDE_CHAOS_LAND_ONE                  = 327,    //缤纷烟火引导
        ENM_GUIDE_CHAOS_LAND_TWO                    = 328,  //坠星之都
        ENM_GUIDE_CHAOS_LAND_THREE                 = 329 ,    //尽头之地
        ENM_GUIDE_CHAOS_LAND_FOUR                   = 330 ,   //祭坛
        ENM_GUIDE_SKILL_LEARN2                      = 331,    //技能学习提示2
        ENM_GUIDE_MINING                          = 332,  //矿山探险引导
        /// <summary>
        /// No member has 333, which falls between ENM_GUIDE_MINING (332) and this member (334).
        /// </summary>
        ENM_GUILD_SKILL_HIGHLIGHT = 334,                    //技能学习点亮技能
        ENM_GUILD_SKILL_SWITCH = 335,                     //技能学习切换天赋
        ENM_GUILD_SKILL_LEVELUP = 336,                   //技能学习升级
        ENM_GUIDE_SHENSHOU_SKILL1                    = 337,//神兽技能引导1
        ENM_GUIDE_SHENSHOU_SKILL2                   = 338,//神兽技能引导1

        ENM_GUIDE_GONGCHENGZHAN_FIGHT                  = 339,   //攻城战队伍战斗引导
        ENM_GUIDE_JIJIAFUEBN_FIGHT                  = 340,   //祭甲福地队伍战斗引导
	    /// <summary>
	    /// From 341 the values are consecutive up to 353. Then 354 and 357 are skipped around 355
	    /// and 356.
	    /// </summary>
	    ENM_GUIDE_OUT_WARD_DYE				 	  =341, //天外清域
        ENM_GUIDE_MINING_RETAKE = 342, //旷世夺宝引导
        ENM_GUIDE_OUT_WARD_DYE_UNLOCK = 343, //天外清域解锁引导
        ENM_GUIDE_OUT_WARD_WALK = 344, //走进天外清域
        ENM_LOCAL_BOSS_RANK_GUIDE = 345, //昆仑界排行榜面板开启引导
        ENM_LOCAL_BOSS_ASSISTANT_GUIDE = 346, //昆仑界指挥开启引导
        ENM_PERSPECTIVE_AND_LENS_GUIDE = 347, //透视眼镜
        ENM_GUIDE_MONTH_CARD = 348,   //月卡新手引导
        ENM_GUIDE_COUPLE_OPEN = 349, //情侣系统开启引导
		NM_GUIDE_FIGHT_WOLF = 350, //狩狼大会开启引导
        ENM_GUIDE_SHQM = 351, //神虎挑战
        ENM_GUIDE_HSLL = 352, //护送来利
        ENM_GUIDE_USE_EXPGOODS = 353, //使用经验币
        ENM_GUILD_CPMUSICGAME_ENTER  = 355, //C+P双人湖心亭
        ENM_GUILD_GUARDIANSPIRIT  = 356, //守护神
        /// <summary>
        /// 358 starts a run that continues unbroken through 385.
        /// </summary>
        ENM_TRADE_BUYITEM = 358,   //第一次交易行界面打开购买界面立刻买，二级引导
        ENM_GUIDE_ENTER_WORLDMAP = 359, //进入世界地图
        /// <summary>
        /// The comma after 360 sits at the start of the next line rather than at the end of this
        /// one. C# accepts either placement, but any member added here still needs a comma between
        /// it and its neighbours.
        /// </summary>
        ENM_GUIDE_FIRST_RECV_ASSISTING	= 360//出现协助按钮
    ,ENM_GUIDE_FIRST_OPEN_ASSISTING_UI = 361 //协助界面

    ,ENM_GUIDE_CLOUD_MYSTERIES_SECOND_TASK = 362  //云海秘闻引导

    ,ENM_GUIDE_SKYFALL        = 363,  //出门后任务完成，天启一级引导
    /// <summary>
    /// The usual trailing-comma layout resumes here.
    /// </summary>
    ENM_GUIDE_ZHUANGZHOU = 364,       //庄周解封，“打不过Boss？庄周解封了敢来挑战吗！”
    ENM_GUIDE_ENTER_ACTIVITY_CALENDAR = 365, //进入活动日历界面
    ENM_GUIDE_INSTITUTIONS = 366,   //机构信息
	ENM_GUID_ILLUSORY_EXPERIENCE_FIRST_FINISH = 367, //幻境试炼一级引导
	ENM_GUID_HERO_SYS_OPEN            	= 368  , //英雄系统开启引导
    ENM_GUID_HERO_SYS_TRAIN            	= 369  , //英雄系统培养引导
    ENM_GUIDE_FIRST_BATTLE_WORLD_BOSS   = 370,	//第一次战斗世界BOSS
    ENM_GUID_HERO_SYS_FIGHT            	= 371	,//英雄上场引导
    ENM_GUID_BEAST_CLIMB_TOWER			= 372,	//御兽进攻福狮宝塔

    ENM_GUILD_BEAST_DISPATCH               =373, //御兽派遣引导
    ENM_GUILD_BEAST_DISPATCH_SECOND        =374, //御兽派遣引导第二步
    ENM_GUID_DREAMLAND                      =375,//幻境试炼二级引导
    ENM_GUID_USE_BEAST_SKILL                  =376,//御兽技能释放
    ENM_GUILD_NORMAL_ATTACK                 =377, //普通攻击引导
    ENM_GUID_BEAST_LEVEL_UP                 =378, //御兽强化引导
    ENM_GUID_BEAST_NEW_STAR_UP              =379, //御兽进阶引导
    ENM_GUILD_MAGIC_TEAM_TASK               = 380,//仙盟任务
   ENM_GUID_SCORE_SHOP               = 381,//积分商店引导
   ENM_GUID_BEAST_CHINA_TWO_UP_BATTLE = 382,//各大第二次上阵
   ENM_GUID_BEAST_HANDUP_AWARD = 383, //一键领取御兽挂机奖励
/// <summary>
/// Indentation varies in this block but has no effect; each member still carries its own explicit
/// value.
/// </summary>
ENM_GUID_BEAST_TURE_UP_BATTLE = 384, //解锁可上阵御兽
    ENM_GUID_MULTI_SKY_FALL  = 385, //合服狩猎
    /// <summary>
    /// No member has 386. Then 387 to 390 follow, 391 is skipped, and the run from 392 to 404 comes
    /// next.
    /// </summary>
    ENM_GUID_ANCIENT_BOSS_JOIN_FACTION = 387, //上古boss加入帮派引导 
   ENM_GUID_YING_LONG_BEAST_ENTRUST_TASK = 388, //御兽系统引导
   ENM_GUID_YING_LONG_BEAST_SEND_GIFT = 389, //御兽系统足迹送礼引导
    ENM_GUID_UNION_RANK_TASK = 390, //联盟中是否可接取联盟日常任务
    ENM_GUID_RUNE_SYS = 392,     //符文系统引导
    ENM_GUID_RUNE_SYS_WORKSHOP = 393,     //符文工坊引导
    ENM_GUID_YL_BEAST_EVOLUTION   = 394,    //御兽进化引导

    ENM_GUID_RUNE_SYS_MOSAIC = 395, //符文镶嵌引导
    ENM_GUID_YL_BEAST_EVOLUTION_TWO = 396, //御兽进化引导2
    ENM_GUID_YL_BEAST_EVOLUTION_PREVIEW   = 397,    //御兽阶位预览
    ENM_GUID_BEAST_WASHING                   =398,  //御兽洗髓洗练

    ENM_GUID_OPEN_NEW_ARTIFACT_SYSTEM         =399,//开启新的隐士武器系统引导
    ENM_GUID_GET_NEW_ARTIFACT                 = 400,//获取新隐士武器引导
ENM_GUID_OPEN_HALO                            = 401,//开启灵佑系统引导
ENM_GUID_DRAW_HALO                            = 402,//灵佑抽奖引导
ENM_GUID_RAREMONSTER_SUMMON = 403, //灵佑抽奖引导
/// <summary>
/// 404 is the highest guide value; no member takes 405 to 499.
/// </summary>
ENM_GUID_LEARN_SKILL_FOUR                 = 404,//学习4技能

    /// <summary>
    /// 500 is kept apart from all other values. A member added after this one without an
    /// initializer would get 501, not the next unassigned number below 500.
    /// </summary>
    ENM_NGD_NOGUIDE                             = 500,   //没有引导
    };
}

// Guessed values: EnmTriggerType.ETT_NULL = 0 (no trap type uses 0), ETT_ON_HIT = 4 (the get-hit bit AIMonsterGetHitEnable
// tests as NS_AI.EnumMonsterTrigger.GetHit).
namespace cs {
    // Description: 组队操作类型

    public enum EnmTeamOperationType
    {
        /// <summary>
        /// The members run from 1 to 7 with no gaps, and no member has the value 0. A field left at
        /// default(EnmTeamOperationType) therefore holds 0, which Enum.IsDefined reports as
        /// undefined and ToString prints as "0".
        /// </summary>
        ENM_TEAM_SEND_POS            = 1,                        // 队长发位置，有位置
        ENM_TEAM_RECALL_MEMBER        = 2,                        // 队长召回队员，有位置
        ENM_TEAM_SET_LEADER            = 3,                        // 队长交换队队伍位置，队员自己选择的队伍位置，没有位置，有队员ID
        ENM_TEAM_FOLLOW_OR_NOT_FIGHT= 4,                        // 跟随队伍或退出跟随，有队员ID
        ENM_TEAM_TRANSMIT            = 5,                        // 传送到队伍中去   
        ENM_TEAM_LEAVE                = 6,                        // 离开队伍
        ENM_TEAM_KICK_OFF            = 7                            // 踢人
    }
    // Description: 返回码
    public enum EnmTeamRetCode
    {
        /// <summary>
        /// Every member has an explicit value, so the order of declaration never changes a number.
        /// Several codes sit out of numeric order, such as 21500637, 130012 and 2008, and moving
        /// lines around is harmless. 0 is the only success value, and no two members in this enum
        /// share a value, so each nonzero integer maps back to at most one name.
        /// </summary>
        ENM_TRC_SUCC                            = 0,            //没有库保护下的成功
        ENM_TRC_TEAM_FULL                        = 120001,        // 队伍已经满额   
        /// <summary>
        /// 120002 is also the value of EnmTreasureErrCode.ENM_TREASURE_PLAYER_EXIT_ERR. A bare
        /// integer 120002 cannot show which enum produced it, and casting it to either type gives
        /// that type's member.
        /// </summary>
        ENM_TRC_UNKNOWN                            = 120002,        // 未知错误
        ENM_TRC_APPLY_NOT_ONLINE                = 120003,         // 申请时目标不在线
        ENM_TRC_APPLY_OP_FREQ                    = 120004,        // 频繁提出入队申请
        ENM_TRC_APPLY_MEMBER_TIMEOUT            = 120005,        // 被申请的队员发送了操作的时间已经超时
        ENM_TRC_APPLY_NOT_PERM                    = 120006,        // 不符合入队申请敢于的权限限制
        ENM_TRC_APPLY_IN_TEAM                    = 120008,        // 申请的时候已经在队伍中
        ENM_TRC_APPLY_QUEUING                    = 120009,        // 申请的时候正在排队
        ENM_TRC_APPLY_LEADER_QUEUING            = 120010,        // 申请时明确指出队长排队，自己也是排队
        ENM_TRC_APPLY_MEMBER_IN_TEAM            = 120011,        // 申请时队员已经在队中
        ENM_TRC_APPLY_AGREE_MEMBER_QUEUING        = 120012,        // 队长同意主动申请时发现队员排队，自己未排队 
        ENM_TRC_APPLY_AGREE_LEADER_QUEUING        = 120013,        // 队长同意主动申请时发现队长排队，自己未排队
        ENM_TRC_INVITE_NOT_LEADER                    = 120014,        // 邀请时指出申请比人并不是队长
        ENM_TRC_INVITE_MEMBER_IN_TEAM            = 120015,        // 邀请时指出被邀请比人在队中
        ENM_TRC_INVITE_OP_FREQ                    = 120016,        // 频繁提出入队邀请
        ENM_TRC_INVITE_LEADER_IN_TEAM            = 120017,        // 队长在队伍中
        ENM_TRC_INVITE_TIMEOUT                    = 120018,        // 邀请1分钟未响应
        ENM_TRC_INVITE_QUEUING                    = 120020,        // 邀请时队长排队状态未退出
        ENM_TRC_INVITE_MEMBER_QUEUING            = 120021,        // 邀请时被邀者排队未退出
        ENM_TRC_INVITE_AGREE_MEMBER_QUEUING        = 120022,        // 邀请时被邀者排队，自己未排队
        ENM_TRC_INVITE_AGREE_LEADER_QUEUING        = 120023,        // 进队时被邀者排队，自己未排队
        ENM_TRC_NOT_LEADER                            = 120024,        // 不是队长不能执行排队操作
        ENM_TRC_KICK_OFF_NOT_IN_SAME_TEAM        = 120025,        // 对方不和你在同一支队伍
        ENM_TRC_LEAVE_NOT_IN_TEAM                = 120026,        // 退出的时候不在队伍中
        ENM_TRC_PUBLISH_DUPLICATE                = 120027,        // 队伍发布冲突
        ENM_TRC_CONSCRIBE_REJECT                = 120028,        // 队伍订阅被拒绝
        ENM_TRC_CONSCRIBE_DUPLICATE                = 120029,        // 队伍订阅冲突
        ENM_TRC_PLAYER_QUEUE_QUEUING            = 120030,        // 排队时已经排队
        ENM_TRC_PLAYER_QUEUE_IN_TEAM            = 120031,         // 排队时已经组队
        ENM_TRC_TEAM_QUEUE_IN_TEAM                = 120032,        // 排队时选择的队伍中的某个人已经组队
        ENM_TRC_TEAM_CONSCRIBE_NOT_OPEN            = 120035,        // 订阅时，队伍未开放订阅
        /// <summary>
        /// This member and the next are declared between 120035 and 120036, but their values are
        /// far above every 1200xx team code. A range test such as code &gt;= 120001 &amp;&amp; code
        /// &lt;= 120208 would not match them, and the same holds for 21500639, 21500640, 21200016,
        /// 21600070, 21600072 and 21600179 further down.
        /// </summary>
        ENM_TRC_TEAM_CONSCRIBE_WAIT_CONFIRM     = 21500637,        // 订阅时，队伍在对已经订阅的人发消息，等待回复
        ENM_TRC_TEAM_CONSCRIBE_REENTER_CD        = 21500638,        // 订阅时，在退出后重新进入时还有cd

        /// <summary>
        /// Values restart at 120036 after the two large codes above, so the 1200xx sequence
        /// continues from 120035 here.
        /// </summary>
        ENM_TRC_INVITE_INTERVAL_ERROR            = 120036,        // 频繁邀请提示
        ENM_TRC_APPLY_INTERVAL_ERROR            = 120037,        // 频繁申请加入队伍
        ENM_TRC_NOT_INVITE_MYSELF                = 120038,         // 不能邀请自己入队
        ENM_TRC_NOT_APPLY_MYSELF                = 120039,        // 不能申请加入自己的队伍
        ENM_TRC_NOT_IN_SAME_TEAM                = 120040,        // 队员不再同一个队伍
        ENM_TRC_MAKE_TEAM_IN_ENEMY                = 120041,        // 组队时在敌对阵营
        ENM_TRC_MAKE_TEAM_IN_TARGET_BLACK        = 120042,        // 组队时，对方屏敝自己
        ENM_TRC_FOLLOW_EACH_OTHER                = 120043,        // 跟随时，队长跟随当前队员，违反不能形成跟随循环的规则
        ENM_TRC_NUM_NOT_ENOUGHT                    = 120044,        // 剩余队伍数目不足以进队
        ENM_TRC_TEAM_MEMBER_NOT_ENOUGHT            = 120045,        // 活动队伍队伍成员不够
        ENM_TRC_PLAYER_IN_QUEUE                    = 120046,        // 申请的时候正在排队
        ENM_TRC_ENTER_NOT_ENOUGHT               = 120048,        // 剩余进入次数不足
        ENM_TRC_ENTER_GRADE_NOT_ENOUGHT            = 120049,        // 等级不足，不能进入

        ENM_TRC_HELP_NOT_MATCH                  = 120050,           // 求助条件未满足
        ENM_TRC_FOLLOW_OTHER                    = 120051,           // 离队时提示正在跟随中
        ENM_TRC_FOLLOW_NOT_SAFE                = 120052,           // 跟随但是不是安全区

        ENM_TRC_NOT_OPEN_ACTIVITY                 = 120053,           // 活动未开启
        ENM_TRC_ACTIVITY_OPENED                   = 120054,           // 活动已经开启，不能退出

        ENM_TRC_FOLLOW_TARGET_FOLLOW_YOU          = 120055,            // 当跟随队长的时候，跟随的人正好被队长跟随
        ENM_TRC_SELF_IN_ERROR_SENCE               = 120056,           // 不在安全区内，不能发送队伍命令

        ENM_TRC_NOT_SAFA_AREA                    = 120110,            // 不在安全区域

        ENM_TRC_TARGET_IN_ERROR_SENCE               = 120118,            // 队员不在安全区内，不能发生队伍操作命令
        ENM_TRC_MYSELF_IN_FAST_QUEUE                = 120119,            // 帮助的时候自己正在使用快捷排队
        ENM_TRC_TARGET_IN_FAST_QUEUE                = 120120,            // 帮助的时候目标正在使用快捷排队


        ENM_TRC_TARGET_HAVE_GOOD_JOB                    = 120123,            // 目标已经充值过
        ENM_TRC_CANNOT_HELP                                = 120124,            // 目标不能帮助
        ENM_TRC_CAN_NOT_LEAVE                            = 120125,            // 离开队伍的时候队伍锁定，不能离开
        ENM_TRC_CAN_NOT_CHANGE_LEADER                    = 120126,            // 交换队伍的时候队伍锁定，不能交换
        ENM_TRC_CAN_NOT_ENTER_ACTIVITY                    = 120127,            // 当前单身不能进入活动


        /// <summary>
        /// 130012 is the only value in the 1300xx range in this enum. It is declared between 120127
        /// and 120128, yet it is numerically above every 1200xx code.
        /// </summary>
        ENM_TRC_MAKE_TEAM_IN_YOUR_BLACK                = 130012,            // 黑名单无法加入队伍

        ENM_TRC_NOT_OPERATE_TEAM_IN_YOUR_SENCE            = 120128,            // 自己不在安全区域，不能操作队伍
        ENM_TRC_NOT_OPERATE_TEAM_IN_TARGET_SENCE        = 120129,            // 目标不在安全区域，不能操作队伍
        ENM_TRC_NOT_FOLLOW_FIGHT_IN_YOUR_SENCE            = 120130,            // 自己不能正常跟随，不能操作队伍
        ENM_TRC_NOT_FOLLOW_FIGHT_IN_TARGET_SENCE        = 120131,            // 目标不能正常跟随，不能操作队伍 
        ENM_TRC_NOT_TRANSMIT_IN_YOUR_SENCE                = 120132,            // 自己不能正常传送，不能操作队伍
        ENM_TRC_NOT_TRANSMIT_IN_TARGET_SENCE            = 120133,            // 目标不能正常传送，不能操作队伍
        ENM_TRC_TARGET_LEVEL_NOT_ENOUGHT                = 120134,            //目标等级不足，邀请时候弹的提示信息
        ENM_CHOOSE_ACTIVITY_TARGET                =120140,  //选择你想要开的活动
        /// <summary>
        /// This is the only member in the list with no comment. Its value 120148 sits between
        /// 120140 and 120149, and 120141 to 120147 have no member.
        /// </summary>
        ENM_TRC_ENTER_ROOM_HELP                =120148,
        ENM_TRC_NO_TEAM_MEMBER_HAS_TIMES            = 120149,            // 队伍中没有玩家有队内成员剩余次数
        ENM_TRC_TEAM_MEMBER_GRADE_ENOUGHT        = 120162,            // 队员等级达到上限
        ENM_TRC_TEAM_LESS_MEMBER_NUM        = 120163,            //队伍人数不够，无法开启活动
        ENM_TRC_TEAM_IN_TEAM        = 120164,            // 本队伍已经有此任务，请自己组队进行操作
        ENM_TRC_NOT_YEWAI        = 120169,            // 当前队伍的野外不是同一地图，不能发送队伍命令
        /// <summary>
        /// 720002 lies outside the 1200xx block, so a caller must match it by its exact value
        /// rather than by a prefix or range.
        /// </summary>
        ENM_TRC_TEAM_SINGLE_SIGN_UP    = 720002,            //此次活动只有单人可参加，请暂时退出队伍。
        ENM_TEAM_TOGETHER_NOT_MAP        = 120177,            //一起升需要组队员开启副本
        ENM_TEAM_TOGETHER_NOT_LEADER    =120172,            //当队长组队邀请队友(队友等级低于11级)时
        ENM_TEAM_TOGETHER_NOT_FRIEND    =120171,            //找不到带出好友
        ENM_TEAM_APPLY_LEADER_SOMEONE    =120199,             //申请队伍超标
        ENM_TEAM_LEADER_AWARD_TIPS        =120203,             //1.活动固定每日首次完成翻倍，可额外增加50%。
        /// <summary>
        /// The comments on this member and the next two hold display text with a ($name)
        /// placeholder. Their values 120195, 120197 and 120204 are not consecutive, and 120203 on
        /// the line above falls between them.
        /// </summary>
        ENM_APPLAY_TEAM_LEADER_TIPS        = 120195,       //"['FF0000']队员正在申请加入($name)的队伍，是否接受?['-']"
        ENM_APPLAY_TEAM_LEADER_REP_AGREER_TIPS        = 120197,        //您申请加入的($name)的队伍已经接受，是否接受？
        ENM_APPLAY_TEAM_LEADER_REP_DISAGREER_TIPS    = 120204,        //您申请加入的($name)的队伍被拒绝？
        /// <summary>
        /// 2008 is far below the 1200xx block and is the smallest nonzero value in this enum.
        /// </summary>
        ENM_ENTER_MAP_FAILED                    =   2008,                                // 进入地图失败
        ENM_TRC_OFFLINE                =   21500639,            // 离线操作
        ENM_TRC_PUBLISH_FAILED                =   21500640,            // 队伍发布失败
        ENM_TYPE_ROOM_NOT_UNLOCK        = 21200016,            // 玩法房间没有解锁    
        /// <summary>
        /// 120208 is the largest 1200xx value here, and it is declared after several members from
        /// other ranges.
        /// </summary>
        ENM_TEAM_CHANGE_LEADER_TO_ROBOT = 120208, // 队长改成机器人
        /**
         * @ 自动组队中心不开放
         */
        ENM_NUION_TEAM_IS_NOT_OPEN = 21600070,
        /**
         * @  挂机中不能发起召唤
         */
        ENM_MEMBER_HANG_UP_CALLING = 21600072,
        /// <summary>
        /// 460188 forms a range of its own, unlike the team codes around it.
        /// </summary>
        ENM_AIPLAYER_CANNOT_JOIN = 460188, // 机器人不允许进入该地图
        ENM_ALL_MEMBER_IS_FOLLOWING = 21600179, // 全体队员正在跟随中，请先让队员停止跟随再发起活动
    }
    /**
	 * 交易行返回码
	 */
    public enum EnmTradeCenterRetCode {
        /// <summary>
        /// 0 is the only success value here. The failures fall into two unrelated blocks, 3600xx
        /// and 25002xx, and 2500232 has no member, so Enum.IsDefined is false for it.
        /// </summary>
        EUM_SUCCESS = 0,
        ENM_ITEM_PRICE_CHANGE = 360022, // 道具价格变化
        ENM_ITEM_NO_SALE = 360024, // 道具禁止出售
        ENM_ITEM_NO_BUY = 360025, // 道具禁止购买
        ENM_ITEM_DAY_BUY_MAX_COUNT = 360028,    // 道具购买超过
        ENM_ITEM_DAY_SALE_MAX_COUNT = 360029,    // 道具出售超过
        ENM_ITEM_NO_CONFIG = 2500229, // 道具没有配置
        ENM_ITEM_NO_FIND = 2500230, // 道具没有找到
        ENM_SERVER_LEVEL_LOW = 2500231, // 交易行维度等级低
        ENM_ITEM_NUMBER_LOW = 2500233, // 道具数量不足
        ENM_SALE_MONEY_ERROR = 2500234, // 道具单价有变化
    }
    /**
 	 * 藏宝图错误码
 	 */
    public enum EnmTreasureErrCode {
        /// <summary>
        /// No member has the value 0, so default(EnmTreasureErrCode) is not a named code. The
        /// values come from separate ranges (3100017 to 3100023, 21000003, 100021, 1100028, 120002
        /// and 620005) rather than from one block.
        /// </summary>
        ENM_TREASURE_CONFIG_ERR = 3100017,            //* @配置表错误
        ENM_TREASURE_PACKAGE_ERR = 3100018,            //* @背包已满
        ENM_TREASURE_DAY_MAX_PICK = 3100019,            //* @当天达著上限
        ENM_TREASURE_PER_COLLECT_MAX = 3100020,            //* @超过单次采集上限
        ENM_TREASURE_CHAT_OUTTIME = 3100021,            //* @超出发言时间         

        ENM_TREASURE_GENERAL_USE_MAX_COUNT  =    3100022,        //* @围攻挖宝不需要藏宝箱
        ENM_TREASURE_ADVANCE_USE_MAX_COUNT  =    3100023,        //* @活动挖宝需要藏宝箱

        ENM_TREASURE_MAP_CONFIG_ERR = 21000003,           // "挖宝时，配置里的地图id有误",

        /// <summary>
        /// 100021 is the smallest value in this enum, yet it is declared after members in the
        /// 3100xxx and 21000003 ranges.
        /// </summary>
        ENM_TREASURE_ITEM_EXIT_ERR = 100021,            // "地图上并不存在当前藏宝图"
        ENM_TREASURE_DROP_ITEM_ERR = 1100028,            //发送藏宝箱失败
        ENM_TREASURE_PLAYER_EXIT_ERR = 120002,            //请求人不存在（内部原因：未登录等等）
        ENM_TREASURE_PLAYER_LEVEL_ERR = 620005,            //请求人等级不足


    }
    /**
	* 藏宝图基本业务返回码
	*/
    public enum EnmTreasureMapRetCode {
        ENM_TREASUREMAP_NOT_IN_TREASUREMAP     = 100000,                        //* @不在藏宝地图(玩家不在藏宝地图)
        ENM_TREASUREMAP_IN_ROOM                = 1000001,                        //* @在挖宝活动房间(玩家在活动挖宝玩法)
        ENM_TREASUREMAP_FULL                   = 100002,                        //* @活动挖宝人数已满
    }
    /**
	* Trap触发类型
	*/
    public enum EnmTriggerType {
        /// <summary>
        /// The values 1 through 7 each name one trap trigger. ETT_NULL adds 0, which means
        /// default(EnmTriggerType) has a name.
        /// </summary>
        ENUM_TRAP_TRIGGER_TYPE_HIT              = 1,                            // 击中陷阱
        ENUM_TRAP_TRIGGER_TYPE_COLLISION_ACTOR  = 2,                            // 碰撞陷阱
        ENUM_TRAP_TRIGGER_TYPE_TIME             = 3,                            // 时间陷阱
        ENUM_START_TIMER_AFTER_COLLISION        = 4,                            // 碰撞后定时器
        ENUM_START_TIMER_AFTER_GETHIT           = 5,                            // 受击后定时器
        ENUM_START_TIMER_AFTER_BORN             = 6,                            // 创建后定时器
        ENUM_TRAP_TRIGGER_TYPE_COLLISION_LAND   = 7,                            // 碰撞地板
        ETT_NULL = 0,                                                           // no trigger (guessed, see the file header)
        /// <summary>
        /// ETT_ON_HIT has the same value 4 as ENUM_START_TIMER_AFTER_COLLISION, so the two always
        /// compare equal. A switch cannot list both as case labels, because a duplicate case value
        /// does not compile, and ToString on 4 may print either name.
        /// </summary>
        ETT_ON_HIT = 4,                                                         // get-hit bit of MonsterProperty.triggerType (guessed)
    }
    /**
	* 联合要塞占领方位类型定义
	*/
    public enum EnmUnionTerriDir {
        /// <summary>
        /// The directions take 1 to 4 in the order east, south, west, north. There is no 0, so a
        /// direction field left at its default holds an undefined value.
        /// </summary>
        ENUM_DIR_EAST                = 1,        //东部    
        ENUM_DIR_SOUTH                = 2,        //南部   
        ENUM_DIR_WEST                 = 3,        //西部    
        ENUM_DIR_NORTH                = 4,        //北部   
    }

    /**
	 * 更新结界数据类型定义
	 */

    public enum EnmUpdateGuardData {
        /// <summary>
        /// The three update kinds are 1, 2 and 3. A 0 read into this type matches no member.
        /// </summary>
        ENM_UPDATE_GUARD_SCORE            = 1,            // 更新结界分数
        ENM_UPDATE_GUARD_LIFE            = 2,            // 更新结界生命
        ENM_UPDATE_GUARD_WAVENUM        = 3,            //更新结界的波数                
    }
    /**
	* VIP卡使用条件类型
	*/
    public enum EnmUseConditionType {
        /// <summary>
        /// Only 1 and 2 are named. Any other integer cast to this type keeps its number but has no
        /// name.
        /// </summary>
        ENM_VIP_CARD_USE_RECHARGE_NUM    = 1,    //所需充值金额
        ENM_VIP_CARD_USE_LEVEL            = 2,    //所需角色等级
    }
    /**
	* VIP特权类型定义
	*/
    public enum EnmVipPower {
        /// <summary>
        /// The values run from 1 to 20 without gaps, so Enum.IsDefined holds for exactly those
        /// twenty integers. ENM_VIP_FRIEND_MAX_NUM, for example, is 19.
        /// </summary>
        ENM_VIP_POWER_WORLD_CHAT_NUM_ADD            = 1,        //世界喊话次数增加数
        ENM_VIP_POWER_WORLD_CHAT_INTERVAL_TIME_REDUCE        = 2,        //世界喊话时间间隔减少秒数
        ENM_VIP_POWER_TRAIN_ADD                        = 3,        //化仙池主动增加合计次数
        ENM_VIP_POWER_TRAINED_ADD                    = 4,        //化仙池被动增加合计次数
        ENM_VIP_POWER_TRAIN_LEVEL_REDUCE            = 5,        //化仙池等级减少
        ENM_VIP_POWER_TRAINED_EXP_EX                = 6,        //化仙池被动增加经验
        ENM_VIP_FACTION_DONATE                        = 7,        //门派捐献次数增加
        ENM_VIP_FACTION_HELP_NUM_ADD                = 8,        //门派援助次数增加
        ENM_VIP_FACTION_REDPACKET_TIMES                = 9,        //门派红包增加
        ENM_VIP_WORSHIPGOD_NUM_ADD                    = 10,         //膜拜前世次数增加
        ENM_VIP_YANWU_NUM_ADD                        = 11,        //盛夏烟雾增加
        ENM_VIP_SHOW_STALL_NUM_ADD                    = 12,        //展示摆摊条数增加
        ENM_VIP_STALL_NUM_ADD                        = 13,         //摆摊个数增加
        ENM_VIP_OFFLINE_EXP_ADD                        = 14,        // 离线挂机经验加成
        ENM_VIP_USE_GAOJI_SANQIUDAN                        = 15,        // 可使用高级天珠丸
        ENM_VIP_WISH_POOL_MONEY_ADD                        = 16,        // 许愿池次数增加
        ENM_VIP_SIGNUP_DOUBLE                        = 17,        // 补签特权增加
        /// <summary>
        /// This member has no comment. Its value 18 keeps the 1 to 20 sequence unbroken.
        /// </summary>
        ENM_VIP_BUZHIDAOSHENMENIAOWANYING                = 18,
        ENM_VIP_FRIEND_MAX_NUM                        = 19,        // 好友上限
        ENM_VIP_FRIEND_INTIMACY_ADD                    = 20        // 好友亲密度加成提示
    }
    /**
	 * 悬赏状态
	 */
    public enum EnmWantedState {
        /// <summary>
        /// 0 is the named null state, so a state field that was never assigned reads as
        /// ENM_WANTED_STATE_NULL rather than as an unnamed number.
        /// </summary>
        ENM_WANTED_STATE_NULL                    = 0,             // 错误
        ENM_WANTED_STATE_NOMAL                    = 1,             // 正常
        ENM_WANTED_STATE_COMPLETE                = 2,            // 悬赏人物完成
        ENM_WANTED_STATE_TIME_OUT                = 3,             // 时间到
    }
    /**
	* 兵器翻牌奖池阶段类型（所能获取的奖品类型）
	*/
    public enum EnmWeaponAwardStageType {
        /// <summary>
        /// Here 0 is a real stage rather than an empty value, so default(EnmWeaponAwardStageType)
        /// is ENM_WAS_TYPE_INIT_PRIZE.
        /// </summary>
        ENM_WAS_TYPE_INIT_PRIZE                = 0,            //神龙令牌
        ENM_WAS_TYPE_FIRST_PRIZE            = 1,            // 大奖！黑马腰带
        ENM_WAS_TYPE_SECOND_PRIZE            = 2,            // 小奖！天珠丸
        ENM_WAS_TYPE_THIRD_PRIZE            = 3,            // 水晶
    }
    /**
    * 兵器类型, 与YGA关联
    */

    public enum EnmWeaponTypeID {
        /// <summary>
        /// 0 is the named empty weapon type, so an unset weapon field reads as
        /// ENM_WEAPON_TYPE_NULL.
        /// </summary>
        ENM_WEAPON_TYPE_NULL                    = 0,        //空
        ENM_WEAPON_TYPE_SWORD                    = 1,        //剑客
        ENM_WEAPON_TYPE_KNIFE                    = 2,        //杀手
        ENM_WEAPON_TYPE_FIST                    = 3,        //武僧 
        ENM_WEAPON_TYPE_BOW                        = 4,        //猎人
        ENM_WEAPON_TYPE_UMBRELLA                = 5,        //仙女
        /// <summary>
        /// No member has the value 6: the numbering jumps from ENM_WEAPON_TYPE_UMBRELLA at 5 to 7.
        /// </summary>
        ENM_WEAPON_TYPE_CLUB                    = 7,        //虎头怪
        ENM_WEAPON_TYPE_CLAWS                    = 8,        //骷髅王
        ENM_WEAPON_TYPE_CARD                    = 9,        //传奇卡死
        ENM_WEAPON_TYPE_MASK                    = 10,        //英雄
        ENM_WEAPON_TYPE_SCROLL                    = 11,        //巫师
        /// <summary>
        /// ENM_WEAPON_TYPE_MAX is one past the largest id, 11. An array of this length has indexes
        /// 0 to 11, where index 0 is NULL and index 6 matches no member. That leaves ten indexes
        /// that match a named weapon type.
        /// </summary>
        ENM_WEAPON_TYPE_MAX                        = 12,        //兵器种类总数
    }
    /**
	 * 许愿池错误码
	 */

    public enum EnmWishPoolCode {
        ENM_WISH_POOL_ENOUGH_MONEY                = 1003,                    //钱不够                             
        ENM_WISH_POOL_ENOUGH_LEVEL                = 320000,                        //元宝不够
    }

    // Description: 世界负载等级
    public enum EnmWorldLoadType {

        /// <summary>
        /// The values rise from 0 to 3 in the order idle, middle, busy, offline. Comparing the
        /// underlying ints follows that order: for example, (int)t &gt;=
        /// (int)ENM_WORLD_LOAD_TYPE_BUSY matches both BUSY and OFFLINE.
        /// </summary>
        ENM_WORLD_LOAD_TYPE_IDLE = 0,                                    //空闲
        ENM_WORLD_LOAD_TYPE_MIDDLE = 1,                                    //适中
        ENM_WORLD_LOAD_TYPE_BUSY = 2,                                //繁忙
        ENM_WORLD_LOAD_TYPE_OFFLINE = 3,                                //下线
    }
    // Description: 世界操作错误
    public enum EnmWorldPlayerError {
        /// <summary>
        /// 0 is success and 170016 is the only failure code named here.
        /// </summary>
        ENM_WMRC_SUCC = 0,                                    //成功
        ENM_WMRC_TRAVEL_BAG_FULL = 170016,                                    // 背包已经满

    }
    /**
	* 膜拜前世领取类型
	*/
    public enum EnmWorshipGodAwardType {
        /// <summary>
        /// 0 is the named error type, so default(EnmWorshipGodAwardType) reads as
        /// ENM_WORSHIPGOD_AWARD_TYPE_NULL.
        /// </summary>
        ENM_WORSHIPGOD_AWARD_TYPE_NULL            = 0,            // 错误类型
        ENM_WORSHIPGOD_AWARD_TYPE_NOT_OPEN        = 1,            // 当前等级不开放
        ENM_WORSHIPGOD_AWARD_TYPE_ITEM            = 2,            // 领取奖励
        ENM_WORSHIPGOD_AWARD_TYPE_ENTER            = 3,            // 进入前世
    }
    /**
	 * 杀人类型
	 */
    public enum EnmZhuangZhouKillType {        
        /// <summary>
        /// The first kill is 1, and a streak of n kills, for n from 3 to 10, has the value n - 1. A
        /// five-kill streak, for example, is 5 - 1 = 4, which is ENM_ZZ_KILL_TYPE_5_TIMES_KILL.
        /// </summary>
        ENM_ZZ_KILL_TYPE_FIRST                = 1,           // 抢头彩
        ENM_ZZ_KILL_TYPE_3_TIMES_KILL        = 2,           // 三连杀
        ENM_ZZ_KILL_TYPE_4_TIMES_KILL        = 3,           // 四连杀
        ENM_ZZ_KILL_TYPE_5_TIMES_KILL        = 4,           // 五连杀
        ENM_ZZ_KILL_TYPE_6_TIMES_KILL        = 5,           // 六连杀
        ENM_ZZ_KILL_TYPE_7_TIMES_KILL        = 6,           // 七连杀
        ENM_ZZ_KILL_TYPE_8_TIMES_KILL        = 7,           // 八连杀
        ENM_ZZ_KILL_TYPE_9_TIMES_KILL        = 8,           // 九连杀
        ENM_ZZ_KILL_TYPE_10_TIMES_KILL        = 9,           // 十连杀
        /// <summary>
        /// Ending a streak of n kills, for n from 3 to 10, has the value n + 7. Ending a five-kill
        /// streak, for example, is 5 + 7 = 12, which is ENM_ZZ_KILL_TYPE_KILL_5_TIMES. The whole
        /// enum covers 1 to 17 with no gaps.
        /// </summary>
        ENM_ZZ_KILL_TYPE_KILL_3_TIMES        = 10,          // 终结三连杀
        ENM_ZZ_KILL_TYPE_KILL_4_TIMES        = 11,          // 终结四连杀
        ENM_ZZ_KILL_TYPE_KILL_5_TIMES        = 12,          // 终结五连杀
        ENM_ZZ_KILL_TYPE_KILL_6_TIMES        = 13,          // 终结六连杀
        ENM_ZZ_KILL_TYPE_KILL_7_TIMES        = 14,          // 终结七连杀
        ENM_ZZ_KILL_TYPE_KILL_8_TIMES        = 15,          // 终结八连杀
        ENM_ZZ_KILL_TYPE_KILL_9_TIMES        = 16,          // 终结九连杀
        ENM_ZZ_KILL_TYPE_KILL_10_TIMES        = 17,          // 终结十连杀
    }
    public enum EnmZhuangZhouRetCode{
        /// <summary>
        /// The six codes are consecutive, from 150050 to 150055, and there is no success member. A
        /// 0 cast to this type is undefined.
        /// </summary>
        ENM_ZHUANGZHOU_NPC_NOT_FOUND        = 150050,        // 庄周模块-找不到NPC
        ENM_ZHUANGZHOU_NPC_TYPE_ERROR        = 150051,        // 庄周模块-Npc类型不是落入凡界
        ENM_ZHUANGZHOU_NPC_MAPID_ERROE        = 150052,        // 庄周模块-当前地图无法落入凡界
        ENM_ZHUANGZHOU_NOT_TAKE_MONSTER        = 150053,        // 庄周模块-队伍中仅有一名成员身上带怪物
        ENM_ZHUANGZHOU_ROOM_NOT_FOUND        = 150054,        // 庄周模块-找不到当前玩家对应的地图中的场景
        ENM_ZHUANGZHOU_NONE_PASS_TICKET        = 150055,        // 庄周模块-身上没有任何一张庄周梦蝶通行证
    }

    /**
	 * 庄周阶段类型
	 */
    public enum EnmZhuangZhouStageType {
        /// <summary>
        /// The stages run from 1 to 10 without gaps, and there is no 0 member.
        /// </summary>
        ENM_STAGE_TYPE_COLLECT_OR_FISHING = 1,   // 收集钱财或捕鱼
        ENM_STAGE_TYPE_REFESH_MONSTER_AND_PK = 2,   // 刷新怪物PK
        ENM_STAGE_TYPE_PK_BOSS        = 3 ,           // 对战BOSS
        ENM_STAGE_TYPE_ENTER_NEXT = 4  , // 进入下层
        ENM_STAGE_TYPE_LEAVE = 5 , // 离开
        ENM_STAGE_TYPE_NOT_KILL_BOSS = 6 , // 未杀死boss
        ENM_STAGE_TYPE_KILL_BOSS = 7    ,// 杀死boss
        /// <summary>
        /// This is the only stage without a comment. Its value 8 keeps the 1 to 10 sequence
        /// unbroken.
        /// </summary>
        ENM_STAGE_TYPE_DOOR_OPEN_ONE = 8,
        ENM_STAGE_TYPE_BOSS_DIE     = 9  , //boss死亡
        ENM_STAGE_TYPE_REFERSH_BOSS = 10 ,          //世界boss刷新
    }
    /**
	* 道具购买次数统一协议类型
	*/
    public enum Enm_BaseBuyTimes_Type {
        /// <summary>
        /// The first four values are consecutive, from 1190001 to 1190004. The last one jumps to
        /// 1190040, and nothing between them is named.
        /// </summary>
        ENM_BASEBUYTIMES_MONEYTREE            =  1190001,        // 摇钱树购买次数
        ENM_BASEBUYTIMES_YANWUCHANG            =  1190002,        // 广寒宫购买次数
        ENM_BASEBUYTIMES_LAVACASTLE            =  1190003,       // 熔岩魔城购买次数
        ENM_BASEBUYTIMES_FAIRYLAND            =  1190004,       // 醉仙乐园
        ENM_BASEBUYTIMES_MONEYTREEEXP        =  1190040,       // 摇钱树使用经验果购买次数
    }

    /**
     * 物品分类有效值 (与 yga.xls的字段packageType对应)
     */
    public enum Enm_Item_Type {
        /// <summary>
        /// The valid categories are 11 to 14, and 200 is a separate error value well outside that
        /// range. There is no 0 member, so a default Enm_Item_Type is neither a category nor the
        /// error value.
        /// </summary>
        Enm_Item_Equip            = 11,        //装备(穿在角色身上的兵器、衣服、霸魂，朝露)
        Enm_Item_Props            = 12,        //道具(道具模块的大部分道具、精魂珠、坐骑)
        Enm_Item_Gift            = 13,        //礼包
        Enm_Item_Rare_Monster    = 14,        //奇兽幻境道具
        Enm_Item_Error             = 200,        // 非法物品（解析错误等）
    }
    /**
	 * 进入地图原因(枚举定义和自定义一样)
	 */
    public enum EnterMapReason {
        /// <summary>
        /// 0 is the named no-reason case, so a default EnterMapReason means no special reason.
        /// </summary>
        EnterMapReason_NULL = 0, // 无特殊原因
        EnterMapReason_TransmitLeader = 1, // 队长传送
    }
    /**
	 * 活动奖励类型
	 */
    public enum EnumActAwardType{    
        /// <summary>
        /// 0 is the named null award type. The values rise from 1 to 15 without gaps, then 16, 17,
        /// 19, 20 and 21 have no member before 18, 22 and 23.
        /// </summary>
        ENM_ACT_AWARD_TYPE_NULL = 0, 
        ENM_ACT_AWARD_TYPE_FIRSTBLOOD = 1, // 第一滴血
        ENM_ACT_AWARD_TYPE_FIRSTATTEND = 2, // 首次参活动
        ENM_ACT_AWARD_TYPE_KILLED = 3, // 杀敌奖励
        ENM_ACT_AWARD_TYPE_RANK = 4, // 活动排名 
        ENM_ACT_AWARD_TYPE_SCORE = 5, // 活动积分领奖
        ENM_ACT_AWARD_TYPE_HEARTHP = 6, // 活动心经排名
        ENM_ACT_AWARD_TYPE_FACTION_RANK = 7, // 门派竞技领奖
        ENM_ACT_AWARD_TYPE_ATTEND = 8, // 旧的领奖逻辑
        ENM_FACTION_QUESTION_REWARD = 9, // 帮派答题领奖
        ENM_ACT_AWARD_TYPE_FACTION_RANK_PERSONAL_AWARD = 10, // 帮派争霸领非排行奖
        ENM_ACT_AWARD_TYPE_LEADER = 11,   //  队长领奖(积分榜)
        ENM_ACT_AWARD_TYPE_TASK = 12,   //  任务领奖(积分榜)
        ENM_ACT_AWARD_TYPE_GROUPHERO_FIRST = 13,   //   特殊活动领奖(首杀奖与积分奖领取方式一样)
        ENM_ACT_AWARD_TYPE_GROUPHERO_FIGHT = 14, // 特殊活动  群雄争霸领取每日参与奖
        ENM_ACT_AWARD_TYPE_LDMJ_FACTION_RANK = 15,   //   帮派领土争夺战
        ENM_ACT_AWARD_TYPE_WEAPON_FIGHT_RANK = 18,//"	活动兵器榜	"
        ENM_ACT_AWARD_TYPE_MINING_ROB_SUCCESS = 22,//"	挖矿活动抢矿成功领奖	"
        ENM_ACT_AWARD_TYPE_CROESS_SERVICE_RANK = 23,//"跨服战排行奖励领取	"
    }

    /**
	 * 聊天反垃圾处理码
	 */
    public enum EnumAntiChatCode {
        /// <summary>
        /// 0 is ENM_ANTI_NONE, so an unset code means no filtering. Values 1 to 3 name the three
        /// handling kinds.
        /// </summary>
        ENM_ANTI_NONE                     = 0,            // 不屏敝
        ENM_ANTI_CHAT_PRIVATE             = 1,            // 聊天（私聊）
        ENM_ANTI_APPLY_FRIEND             = 2,            // 好友申请
        ENM_ANTI_DIGIT_NUMBER_MERGE       = 3,            // 将数字合并处理
    }

    /**
	* 道具店购买限制类型，与Kot的限制类型保持对应即可
	*/
    public enum EnumBagShopLimitType {
        /// <summary>
        /// The limit kinds run from 1 to 6, and there is no 0 member. An unset limit type matches
        /// none of them.
        /// </summary>
        ENUM_WHOLE_LIFE_LIMIT                  = 1,            // "终身购买限制"
        ENUM_DAILY_LIMIT                       = 2,            // "每日购买限制"
        ENUM_WEEK_LIMIT                        = 3,
        ENUM_MONTH_LIMIT                       = 4,
        ENUM_SERVER_LIMIT                      = 5,
        ENUM_OTHER_LIMIT                       = 6,
    }

    /**
	 * 联盟错误码
	 */
    public enum EnumBattleUnionErrCode {
        /// <summary>
        /// 0 is success, and the failures are the 17 consecutive codes from 240113 to 240129.
        /// </summary>
        Enm_Union_Succ                          = 0,
        Enm_Union_Not_In_Battle_Zone            = 240113,
        Enm_Union_Already_In_Union              = 240114,
        Enm_Union_Lack_Of_Item                  = 240115,
        Enm_Union_Only_Faction_Leader           = 240116,
        Enm_Union_Not_In_Team                   = 240117,
        Enm_Union_SOMEONE_Already_In_Union      = 240118,
        Enm_Union_Not_In_Faction                = 240119,
        Enm_Union_Not_Faction_Leader            = 240120,
        Enm_Union_Same_World_ID                 = 240121,
        Enm_Union_Not_In_Union                  = 240122,
        Enm_Union_Not_In_Union_Leave            = 240123,
        Enm_Union_Faction_Leader_Leave          = 240124,
        Enm_Union_Not_In_Faction_Change         = 240125,
        Enm_Union_Not_Union_Leader              = 240126,
        Enm_Union_Not_In_Same_Union             = 240127,
        Enm_Union_Not_In_Union_Disband          = 240128,
        Enm_Union_Disband_Only_Union_Leader     = 240129,
    }

    /**
	 * Boite任务子类型
	 */
    public enum EnumBoiteTaskType{    
        /// <summary>
        /// 0 is the named null task type. 1, 2 and 3 are collect, kill and talk.
        /// </summary>
        ENM_BOITE_TASK_TYPE_NULL = 0,
        ENM_BOITE_TASK_TYPE_COLLECT = 1,        // 收集道具
        ENM_BOITE_TASK_TYPE_KILL_MONSTER = 2,    // 杀怪
        ENM_BOITE_TASK_TYPE_TALK = 3,            // 对话    
    }

    /**
	 * Buff若死亡后，是否清除？枚举值
	 */ 
    public enum EnumBuffDeathType {
        /// <summary>
        /// Only 0 and 1 are named. Any other value cast to this type keeps its number but matches
        /// neither member.
        /// </summary>
        BUFF_DEATH_NOT_CLEAR                = 0,        // Buff不清除
        BUFF_DEATH_CLEAR                    = 1,        // Buff清除
    }

    /**
	 * 清除buff的类型(不同位置代表不同意义)
	 */ 
    public enum EnumBuffDelType {
        /// <summary>
        /// Each value is a distinct power of two, so the members combine with bitwise OR into one
        /// mask and are tested with AND. For example, CLEAR_BUFF_DIE | CLEAR_BUFF_MOVE is 1 + 16 =
        /// 17, and (17 &amp; 16) != 0 shows that the move bit is set. The type has no [Flags]
        /// attribute, so ToString on 17 prints "17" rather than the two names.
        /// </summary>
        CLEAR_BUFF_DIE           = 1,        // 角色死亡
        CLEAR_BUFF_OFFLINE       = 2,        // 角色下线
        CLEAR_BUFF_PASS_LEVEL    = 4,        // 角色过场景
        RELOAD_SAVE_BUFF         = 8,        // 重加载存储Buff 
        CLEAR_BUFF_MOVE          = 16,       // 角色移动
        /// <summary>
        /// 32 is the highest bit defined, so the OR of all six members is 63. Any bit above 32 has
        /// no meaning here.
        /// </summary>
        CLEAR_BUFF_SKILLCAST     = 32,        // 施放技能
    }

    /**
	 * Buff系列的逻辑定义
	 */
    public enum EnumBuffDotLogicType {
        /// <summary>
        /// The seven logic ids are consecutive, from 201 to 207, and each name ends in its own
        /// value.
        /// </summary>
        BUFF_DOT_LOGIC_ID_201 = 201,       // 持续掉血buff 表现为流血
        BUFF_DOT_LOGIC_ID_202 = 202,       // 落雪冰冻为171能量 后持续掉血buff
        BUFF_DOT_LOGIC_ID_203 = 203,       // 落雨技能persistent 后持续掉血buff
        BUFF_DOT_LOGIC_ID_204 = 204,       // 引爆技能passive Buff
        BUFF_DOT_LOGIC_ID_205 = 205,       // x秒内累积受到x点伤害则触发yyy技能
        BUFF_DOT_LOGIC_ID_206 = 206,       // yyy技能触发后，当前技能进入CD，周期数为cd配置，
        BUFF_DOT_LOGIC_ID_207 = 207,       // 当该buff被驱散时，判断剩余所持续的时间，如果大于等于配置表中的持续时间估值，
    }
    /**
	 * BUFFID数段定义
	 */
    public enum EnumBuffLimit
    {
        /// <summary>
        /// Buff ids come in two bands, 80000 to 9999999 and 100000000 to 999999999, and every bound
        /// fits in an int, whose maximum is 2147483647. An id such as 50000000 lies above BUFF_END
        /// and below BUFF_BEGIN2, so it falls in neither band.
        /// </summary>
        BUFF_BEGIN = 80000,                              // 被动技能1，8W起
        BUFF_END = 9999999,  
        BUFF_BEGIN2 = 100000000,                              // 被动技能2，1亿起
        BUFF_END2 = 999999999,  
    }
    /**
	 * Buff若过场景后，是否清除？枚举值
	 */ 
    public enum EnumBuffPassLevelType {
        /// <summary>
        /// Only 0 (keep) and 1 (clear) are named. 0 is the default, so an unset value reads as not
        /// clearing.
        /// </summary>
        BUFF_PASS_LEVEL_NOT_CLEAR           = 0,        // Buff不清除
        BUFF_PASS_LEVEL_CLEAR               = 1,        // Buff清除
    }

    /**
	 * Buff之间关系的枚举值
	 */ 
    public enum EnumBuffRelationType {
        /// <summary>
        /// 0 is replace, so default(EnumBuffRelationType) means replacement. The values run from 0
        /// to 4 without gaps.
        /// </summary>
        BUFF_RELATION_REPLACE               = 0,        // 替换
        BUFF_RELATION_TIME_EXTENDED         = 1,        // 延长时间
        BUFF_RELATION_EFFECT_ADD            = 2,        // 效果叠加
        BUFF_RELATION_DO_NOTTING            = 3,        // 不能存在多个，不做任何处理
        BUFF_RELATION_ADD_TIMES             = 4,        // 再叠加多1个，限制类型
    }
    /**
	 * 阵营类型
	 */
    public enum EnumCampType {
        /// <summary>
        /// 0 is the null camp, so an unset camp field reads as CAMP_NULL. The values run from 0 to
        /// 4.
        /// </summary>
        CAMP_NULL = 0,                                // 阵营为空，不可预期的阵营，可能是资源错误
        CAMP_NEUTRAL = 1,                            // 中立
        CAMP_ENEMY = 2,                                // 敌对
        CAMP_FRIEND = 3,                            // 友好，现在没有这个阵营，但类型保留作兼容
        CAMP_SELF = 4,                                // Entity自己，不涉及PVP阵营，但需要在这个阵营中点击，所以给出这个阵营类型
    }

    /**
	 * 聊天黑白名单屏蔽前后缀处理类型
	 */
    public enum EnumChangeChatPASIDListType{    
        /// <summary>
        /// Only 1 to 3 are named, and no member has the value 0.
        /// </summary>
        ENM_TYPE_ALL = 1, // 前后缀处理
        ENM_TYPE_PRE = 2, // 前缀处理
        ENM_TYPE_SUF = 3, // 后缀处理
    }

    /**
     * 技能相关错误码
     */
    public enum EnumDoSkillError {
        /// <summary>
        /// Success is 0 even though it is declared second. The other codes are all in the 2000xx
        /// range except SKILL_NOT_GOLD_MONEY at 110001, and they are not declared in ascending
        /// order.
        /// </summary>
        SKILL_NOT_ERROR                        = 200009,                           // 表示message是有错误，是错误码为动作之前的报错
        SKILL_NOT_SUCESS                       = 0,                        // 表示成功了
        SKILL_SKILL_RUNNING                    = 200011,                        // 技能正在释放中...
        SKILL_NOT_FIND                         = 200012,                        // 技能没有找到
        SKILL_NOT_ENOUGH_MONEY                 = 200013,                        // 钱不够
        SKILL_LEVEL_INFO_NOT_EXIST             = 200014,                        // 技能等级信息没找到
        SKILL_CONT_CAST_SKILL                  = 200015,                        //不能连续施放技能
        SKILL_LEARN_ERR                        = 200030,                        //技能重复激活
        SKILL_UP_ERR                           = 200031,                        //技能未激活就升级
        SKILL_ADVANCE_ERR                      = 200032,                        //技能进阶错误
        SKILL_NOT_ENOUGH_SKILL_POINT           = 200034,                        //技能升级时候检查技能点不足
        SKILL_NOT_GOLD_MONEY                   = 110001,                        // 钱币不足
        HEART_MAX_THEN_HAVE                    = 200043,                        // 心经灵兽丸不足
        SKILL_UPGRADE_LEVEL_LESS               = 200046,                        // 技能升级等级不足
        SKILL_UPGRADE_POINT_LESS               = 200047,                        // 技能升级技能点不足
    }

    public enum EnumEquipWashRetCode {
        /// <summary>
        /// The five wash codes are consecutive, from 480001 to 480005, and no member has the value
        /// 0.
        /// </summary>
        ENM_EQUIP_WASH_NOT_ENOUGH_ITEM = 480001,     // 洗炼缺少材料
        ENM_EQUIP_WASH_CANT_WASH = 480002,     // 无法进行该洗炼
        ENM_EQUIP_WASH_CANT_REPLACE = 480003,     // 无法替换当前洗炼
        ENM_EQUIP_WASH_NOT_ENOUGH_LEVEL = 480004,     // 等级不足
        ENM_EQUIP_WASH_CONFIG_LOST = 480005,     // 缺失对应的配置
    }

    /**
	 * 装备洗练类型
	 */
    public enum EnumEquipWashType{    
        /// <summary>
        /// Only 1 and 2 are named, so a default EnumEquipWashType of 0 is undefined.
        /// </summary>
        ENM_EQUIP_WASH_NORMAL = 1,    //普通洗练
        ENM_EQUIP_WASH_ADWANCED = 2    //高级洗练    
    }
    public enum EnumGlobalFightRankType{    
        /// <summary>
        /// The rank types run from 1 to 16 without gaps, and ENM_GLOBAL_RANK_TYPE_MAX is 17, one
        /// past the last. An array of length 17 indexed by rank type leaves index 0 unmatched by
        /// any rank.
        /// </summary>
        ENM_RANK_TYPE_MONSTER_STAR = 1,    //星级排行
        ENM_RANK_TYPE_EQUIP_INLAY = 2,    //宝石排行
        ENM_RANK_TYPE_MONSTER_STRENGTHEN = 3,    //强化排行
        ENM_RANK_TYPE_EQUIP_STRENGTHEN = 4,    //精炼排行
        ENM_RANK_TYPE_WING_STRENGTHEN = 5,    //炼羽排行
        ENM_RANK_TYPE_WING_SOUL = 6,    //羽心排行
        ENM_RANK_TYPE_MONSTER_GEM = 7,    //精魂排行
        ENM_RANK_TYPE_TOTAL_FIGHT = 8,    //战力排行
        ENM_RANK_TYPE_FAIRY_STRENGTHEN = 9,    //仙剑强化排行
        ENM_RANK_TYPE_FAIRY_SOUL = 10,    //剑心排行
        ENM_RANK_TYPE_COMBINE_ONE = 11,    //组合属性1排行
        ENM_RANK_TYPE_COMBINE_TWO = 12,    //组合属性2排行
        ENM_RANK_TYPE_COMBINE_THREE = 13,    //组合属性3排行
        ENM_RANK_TYPE_YXQH = 14, // 影印技能强化
        ENM_RANK_TYPE_ARTIFACT_ADVANCE = 15,    //神器强化排行
        ENM_RANK_TYPE_ARTIFACT_INLAY = 16,    //神器镶嵌星级排行
        ENM_GLOBAL_RANK_TYPE_MAX = 17
    }

    public enum EnumGrapDollRetCode{    
        /// <summary>
        /// The codes mix several ranges (520175 to 520199, 1400094 and 330008) and are not declared
        /// in ascending order. Between 520175 and 520199, only the values listed here are named.
        /// </summary>
        ENM_RET_CODE_FREE_REFRESH_NO_COUNT = 520181,    // 免费刷新次数不足
        ENM_RET_CODE_NOT_GOLD = 1400094,    // 元宝不足
        ENM_RET_CODE_DOLL_ERR_CONF = 330008,    // 道具对应的玩偶类型配置缺失    
        ENM_RET_CODE_FREE_GRAP_DOLL_NO_COUNT = 520175,    // 免费抓取次数不足
        ENM_RET_CODE_PROP_NOT_ENOUGH = 520176,    // 魔法棒数量不足
        ENM_RET_CODE_GRAP_NOT_ENOUGH = 520177,    // 抓取次数不足
        ENM_RET_CODE_DOLL_NOT_ENOUGH = 520178,    // 玩偶数量不足
        ENM_RET_CODE_SCORE_NOT_ENOUGH = 520179,    // 可用积分数量不足
        ENM_RET_CODE_CLIENT_PARAM_ERROR = 520180,    // 参数错误
        ENM_RET_CODE_EXCHANGE_COUNT_NOT_ENOUGH = 520186,    // 兑换次数不足    
        ENM_RET_CODE_PERSON_SHOP_EXCHANGE_NOT_ENOUGH = 520187,    // 玩偶屋可兑换的数量不足
        ENM_RET_CODE_XIANYU_NOT_ENOUGH = 520189,    // 仙玉数量不足    
        ENM_RET_CODE_SHARE_STORE_NOT_OPEN = 520199,    // 共享商店未开启
    }

    /**
	 * 护盾相关系数id
	 */
    public enum EnumHolyShieldCoeffID{    
        /// <summary>
        /// The coefficient ids run from 375 to 383 without gaps. The comments give the two rates in
        /// parts per ten thousand, so, for example, a coefficient of 2500 stands for 25 percent.
        /// </summary>
        ENM_HOLY_SHIELD_CID_BASE_RATE = 375,    // 基础护盾触发伤害万分比
        ENM_HOLY_SHIELD_CID_MIN_RATE = 376,    // 最小护盾触发伤害万分比
        ENM_HOLY_SHIELD_CID_ABSORB_C1 = 377,    // 吸收伤害百分比系数（HP）
        ENM_HOLY_SHIELD_CID_ABSORB_C2 = 378,    // 吸收伤害百分比系数（HPM）
        ENM_HOLY_SHIELD_CID_ABSORB_C3 = 379,    // 吸收伤害百分比系数（hpMax）
        ENM_HOLY_SHIELD_CID_MIN_ABSORB_RATE = 380,    // 最小吸收伤害百分比
        ENM_HOLY_SHIELD_CID_RESUME_TIME = 381,    // 恢复时间
        ENM_HOLY_SHIELD_CID_RESUME_RATIO = 382,    // 恢复比例
        ENM_HOLY_SHIELD_CID_ENABLE = 383                         // 最大护盾系数(公共变量)
    }
    /**
	 * HUD跳字类型定义
	 */
    public enum EnumHpHurtType{    
        /// <summary>
        /// The ids cover 1 to 19 once ENUM_HURT_BLOOD, declared below, fills in 2. The three
        /// artifact entries jump to 100, 103 and 104.
        /// </summary>
        ENUM_HURT_NORMAL = 1,      // normal伤害
        ENUM_HURT_CURE = 3,      // 被治疗量
        ENUM_HURT_DODGE = 4,      // 被闪避
        ENUM_PHY_HURT_CRITICALHIT = 5,      // 致命一击
        ENUM_ELEM_HURT_CRITICALHIT = 6,      // 致命一击
        ENM_THE_GREAT_SPIRIT = 7,      // 大神通触发
        ENM_WIND_AND_WAVES = 8,      // 风浪
        ENM_UNARMED_COUNTER_MOVE = 9,      // 披荆斩棘
        ENM_LIFE_AND_GROWTH_IN_NATURE = 10,      // 生生不息
        NUM_WALK_WITH_DAINTY_STEPS = 11,      // 罗袜生尘
        ENUM_HURT_BLOCK = 12,      // 被反弹
        ENUM_HURT_CRIT_BLOCK = 13,      // 暴击伤害的反弹伤害
        ENUM_HURT_CRITICALHIT = 14,      // 法术致命一击
        ENUM_HURT_CRITICALHIT2 = 15,      // 追加技能暴击
        ENUM_HURT_CRITICALHIT3 = 16,      // 兵器暴击
        ENUM_HURT_CRITICALHIT4 = 17,      // 体术暴击
        ENUM_HURT_CRITICALHIT5 = 18,      // 法术暴击
        /// <summary>
        /// ENUM_HURT_CRITICALKILL is 19, and MaxPriorityEnd below takes the same value. As the end
        /// of a half-open range, 19 itself is excluded: a test v &gt;= 14 &amp;&amp; v &lt; 19
        /// accepts 14 through 18 and rejects 19.
        /// </summary>
        ENUM_HURT_CRITICALKILL = 19,      // 致命一击
        ENUM_HURT_NEW_ARTIFACT_ATTACK = 100,      // 神器【啸天金牌】
        ENUM_HURT_NEW_ARTIFACT_SHIELD = 103,      // 神器【御灵护盾】
        ENUM_HURT_NEW_ARTIFACT_FAN = 104,      // 神器【轮回扇】
        // Names the battle code uses. The blood-suck value takes the free value 2; the others name
        // entries above: a miss shows as a dodge, block and crit block as the two bounce entries,
        // and the five crit tiers (14 to 18) form the priority/crit range [PriorityBegin, MaxPriorityEnd).
        ENUM_HURT_BLOOD = 2,
        /// <summary>
        /// ENUM_HURT_MISS and DodgeOut both equal ENUM_HURT_DODGE, so three names share the value
        /// 4. They always compare equal, a switch may list only one of them as a case label, and
        /// ToString on 4 may print any of the three names.
        /// </summary>
        ENUM_HURT_MISS = ENUM_HURT_DODGE,
        DodgeOut = ENUM_HURT_DODGE,
        /// <summary>
        /// Block shares 12 with ENUM_HURT_BLOCK, and JiDang shares 13 with ENUM_HURT_CRIT_BLOCK.
        /// The same one-case-label rule applies to each pair.
        /// </summary>
        Block = ENUM_HURT_BLOCK,
        JiDang = ENUM_HURT_CRIT_BLOCK,
        /// <summary>
        /// PriorityBegin and BaoJiBegin are both 14, so either name can serve as the start of the
        /// crit range.
        /// </summary>
        PriorityBegin = ENUM_HURT_CRITICALHIT,
        BaoJiBegin = ENUM_HURT_CRITICALHIT,
        MaxPriorityEnd = ENUM_HURT_CRITICALKILL,
    }
    public enum EnumLibraryTaskErrorCode{    
        /// <summary>
        /// The three codes are consecutive, from 2500148 to 2500150, and there is no 0 member.
        /// </summary>
        ENM_LIBRARY_TASK_CANNOT_REWARD = 2500148,    // 烽火台任务不能领取奖励
        ENM_LIBRARY_TASK_CONF_ERROR = 2500149,    // 烽火台任务配置错误
        ENM_LIBRARY_TASK_ALREADY_REWARD = 2500150,    // 烽火台任务已经领取    
    }
}

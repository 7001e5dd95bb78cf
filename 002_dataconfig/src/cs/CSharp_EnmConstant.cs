/*
 * Defines shared integer code tables as plain enums in namespace cs. They cover recharge points
 * and rebates, social relations, return tasks, revival, riding, room materials, sea fishing,
 * skills, shop, stall, sign-in, surveys, system settings, the tower mode, tasks and team
 * broadcasts. There are no methods and no state; each enum maps names to explicit int values,
 * except EnmRoomMaterialBuff and EnmRoomMaterialBuffType, whose later members take implicit
 * increments. Status and option tables start at 0 or 1, while error tables use large blocks such
 * as 360001 or 21000041. Any int casts to these types, and a number with no member still casts but
 * has no name.
 */
using UnityEngine;
using cs;

namespace cs
{
    /// <summary>
    /// Recharge point kinds have no member for 0, so default(EnmRechargePointType) is an unnamed 0.
    /// The values run 1 to 27 with 5 missing, so a raw 5 casts without error but matches no member.
    /// </summary>
    public enum EnmRechargePointType
    {
        ENM_RPT_GOLD = 1,                                 //直购元宝
        ENM_RPT_BIG_PROFIT = 2,                         //超值返利

        ENM_WEEK_AND_MONTH_CARD = 3,              //月卡，年卡
        ENM_DAILY_GIFT_BAG = 4,                       //每日礼包
        ENM_RPT_TIME_LIMIT_PACKAGE = 6,            //限时礼包（充值点5 已废弃）
        ENM_ONE_BUTTON_PURCHASE_DAILY_GIFT = 7, //一键购买每日礼包
        ENM_FESTIVAL_RECHARGE_GIFT_BAG = 8,    //节日礼包

        ENM_NEW_SPECIAL_FASTION = 9, //超值时装界面首充礼包

        ENM_RECHARGE_POINT_TYPE_ONE_RMB_GIFT = 10,   //一元礼包

        ENM_BUY_FIGHT_RECHARGE = 11,                             //战力提升
        ENM_FUXINGGE_RECHARGE = 12,                               //付兴阁购买的物品

        ENM_FASHION_DRESS_RECHARGE = 13,                        //时装礼包充值点

        /// <summary>
        /// The login-fund kinds sit at 14, 16 and 19, not in one run. The numbers between them
        /// belong to other kinds, so these must be matched one by one rather than by a numeric
        /// range.
        /// </summary>
        ENM_RPT_LOGIN_FUND = 14, //登陆基金（老版生存基金）
        ENM_BUY_FIGHT_RECHARGE_TEMP = 15,   //战力提升，当做临时礼包使用

        ENM_RPT_LOGIN_FUND2 = 16, //新版登陆基金

        ENM_BUY_BIWEEKLY_GIFT = 17,     // 半月礼包

        ENM_EVERY_REBATE = 18,  // 每日返利
        ENM_RPT_LOGIN_FUND3 = 19,   // 成长基金

        ENM_RECHARGE_LIMIT_ACTIVITY = 20,       // 充值赠送挑战之神积分（本地）

        /// <summary>
        /// Value 8 and value 21 carry the same trailing label but are distinct members, so a switch
        /// has to handle each number separately.
        /// </summary>
        ENM_RECHARGE_HOLIDAY_GIFT_ACTIVITY = 21, //节日礼包

        ENM_RECHARGE_BATTLE_PASS = 22, //战力礼包

        ENM_RECHARGE_WARTOKEN_ADVANCE = 23, //通行证进阶

        ENM_RPT_LIMIT_GIFT = 24,     //限时礼包，开服活动两种策略：分服礼包和限时礼包
        ENM_RECHARGE_HOLIDAY_BATTLE_PASS = 25, //节日礼包-战斗通行证

        ENM_RECHARGE_HOLIDAY_LIMITED_GIFT_BAG = 26,                      //节日礼包-限时礼包通行证

        ENM_RECHARGE_TIMING_GIFT = 27,     // 充值点通用限时礼包系统类型
    }

    /// <summary>
    /// Rebate claim results use 0 for success and 1 to 4 for refusals, so any nonzero value marks a
    /// claim that did not succeed.
    /// </summary>
    public enum EnmRechargeRebateCode
    {
        ENM_RECHARGE_REBATE_SUCCESS = 0,  //充值返利领取成功
        ENM_RECHARGE_REBATE_STATE_ERROR = 1, //充值返利状态异常
        ENM_REBATE_NOT_ENTHUSIASTIC_PLAYER = 2, //不是活跃玩家
        ENM_REBATE_SERVER_ABNORMAL = 3, //服务器异常
        ENM_REBATE_NOT_ACTIVITY_PERIOD = 4, //不在活动期间内
    }

    /// <summary>
    /// Zero is the named invalid state and is also the default value of a fresh field of this type,
    /// so an unset rebate state reads as invalid rather than claimable.
    /// </summary>
    public enum EnmRechargeRebateState
    {
        ENM_RECHARGE_REBATE_NULL = 0, //非法状态
        ENM_RECHARGE_REBATE_CAN_RECEIVE = 1, //可领取状态
        ENM_RECHARGE_REBATE_HAVE_RECEIVE = 2, //已领取状态
    }

    /// <summary>
    /// Members are not in numeric order. 500007 is listed third though it is the smallest; the
    /// others are 500019, 500020 and 500022, with no member at 500021.
    /// </summary>
    public enum EnmRechargeRetCode 
    {
        ENM_RECHARGE_LEVEL_NOT_FOUND = 500019,                  //找不到领奖档位
        ENM_OUT_OF_RANGE                  = 500020,                 //活动不在期限内
        ENM_RECHARGE_AWARDED             = 500007,               //充值最高档位每日领取一次
        ENM_RECHARGE_END                          = 500022,           //充值活动结束
    }

    /// <summary>
    /// The only member is 0, equal to default(EnmRechargeValue), so an unset field and the init
    /// value cannot be told apart.
    /// </summary>
    public enum EnmRechargeValue
    {
        ENM_RECHARGE_EXTRA_VALUE_INIT = 0,  //额外充值初始化值
    }

    /// <summary>
    /// Relation kinds run 1 to 6 with no 0 member, so default(EnmRelaType) has no name.
    /// </summary>
    public enum EnmRelaType
    {
        Enm_Rela_Type_Friend = 1,//好友
        Enm_Rela_Type_BlackList = 2,//黑名单
        Enm_Rela_Type_Other = 3,//路人
        Enm_Rela_Type_Enemy = 4,//仇人
        Enm_Rela_Type_Revenge = 5,//追杀
        Enm_Rela_Type_Arrest = 6,//通缉
    }

    /// <summary>
    /// Return-task records are numbered 1 to 8 in one contiguous run, so a loop from 1 to 8 visits
    /// each record kind once.
    /// </summary>
    public enum EnmReturnTask
    {
        ENM_RETURNTASK_FAIRY_LAND   =  1,//仙境记录，用于归来任务
        ENM_RETURNTASK_LAVA_CASTLE   =  2,//熔岩城堡记录，用于归来任务
        ENM_RETURNTASK_CHAOS_LAND   =  3,//混沌之境记录，用于归来任务
        ENM_RETURNTASK_SKY_FALL   =  4,//火神山记录，用于归来任务
        ENM_RETURNTASK_ANCIENT_BOSS   =  5,//万年boss记录，用于归来任务
        ENM_RETURNTASK_FIRE_MEETING   =  6,//火神山聚义记录，用于归来任务
        ENM_RETURNTASK_BATTLE_WORLDBOSS   =  7,//讨伐世界boss次数，用于归来任务
        ENM_RETURNTASK_CLOUD_MYSTERIES   =  8,//参与云端秘事的次数，用于归来任务
    }

    /// <summary>
    /// Reasons 1 to 4 are contiguous and the dungeon case jumps to 10, leaving 5 to 9 unnamed. Its
    /// 10 also appears in EnmReviveType as a different member; the types differ, so C# needs a cast
    /// before comparing them.
    /// </summary>
    public enum EnmReviveReason
    {

        REVIVE_FOR_COST      = 1,   //  KR复活
        REVIVE_FOR_FREE      = 2,   //  免费复活
        REVIVE_FOR_GM        = 3,   //  GM复活
        REVIVE_FOR_OTHER     = 4,   //  通用复活
        REVIVE_TYPE_DEMONWORLD = 10, //  除魔地宫原地复活
    }

    /// <summary>
    /// Result values are not sequential. Success is 0, the three shortages are 1002, 1003 and 1005
    /// listed out of order, and unknown error is -1. Gold shortage 1003 is the same number as
    /// ENM_SIGNIN_NO_MORE_GOLD_MONEY in EnmSignInError.
    /// </summary>
    public enum EnmReviveResult
    {
        REVIVE_OK                            = 0,             //复活成功
        NOT_REVIVE_LESS_GOLD                 = 1003,          //金钱不足
        NOT_REVIVE_LESS_SILVER               = 1005,          //点券不足
        NOT_REVIVE_LESS_COPPER               = 1002,          //铜币不足
        UNKNOW_ERROR                         = -1,            //未知错误
    }

    /// <summary>
    /// Revive types run contiguously from 0 to 11. Value 0 forbids revival and is also the default
    /// of an unset field of this type.
    /// </summary>
    public enum EnmReviveType
    {
        REVIVE_TYPE_BAN                  = 0,        //禁止复活
        REVIVE_TYPE_AUTOCHTHONOUS        = 1,        //复活原点
        REVIVE_TYPE_SCENE_LOC            = 2,        //场景出生点
        REVIVE_TYPE_NEARBY               = 3,        //附近出生点
        REVIVE_FOR_TIME                  = 4,        //在倒计时时间内复活
        REVIVE_LEAVE_MULTI_LEVEL         = 5,        //为的是离开多人副本的0号复活
        REVIVE_FOR_TIME_SAFE             = 6,        // 在安全区的时间
        REVIVE_FOR_WOUND                 = 7,        // 伤口
        REVIVE_TYPE_NEARBY_NO_NOTIFY     = 8,        // 附近出生点, 无通知
        REVIVE_TYPE_WOUND_SCENE_LOC      = 9,        // 伤口后, 场景出生点
        REVIE_TYPE_YEWAI                 = 10,       // 野外复活
        REVIVE_TYPE_KINGFIGHT            = 11,       // 王者战地服复活
    }

    /// <summary>
    /// Values 0 to 2 line up with EnmTaskSpeedChangeType (0 init, 1 up, 2 down). However, refresh
    /// is 3 here, while 3 there is ENM_RUN_FAST.
    /// </summary>
    public enum EnmRideActionType
    {
        ENM_RIDE_ACTION_TYPE_INIT    =       0,    // 初始值
        ENM_RIDE_ACTION_TYPE_UP      =       1,    // 上马动作
        ENM_RIDE_ACTION_TYPE_DOWN    =       2,    // 下马动作
        ENM_RIDE_ACTION_TYPE_REFRESH =       3,    // 刷新动作类型
    }

    /// <summary>
    /// Location values are 0, 1, 2 and 4, with 3 skipped. The type has no Flags attribute, so
    /// ToString on a number with no member, such as 3 or 6, returns the bare number.
    /// </summary>
    public enum EnmRobotCreateLocation
    {
        ENM_TASK_ROBOT_LOCATION_NO = 0,                    //不创建怪物
        ENM_TASK_ROBOT_LOCATION_TASK_AROUND = 1,    //任务区域周围创建怪物
        ENM_TASK_ROBOT_LOCATION_NEXT_TASK_AROUND = 2, //下个任务区域周围创建机器人
        ENM_TASK_ROBOT_LOCATION_TASK_PLAYER_BIRTH = 4,  //提交临时物品时在玩家出生点创建机器人
    }

    /// <summary>
    /// Only the first member is given a value; each later one is the previous plus one. So TWO
    /// through FIVE are 2 to 5, COPPER is 6 and GOLD is 7, and inserting a member in the middle
    /// would shift every value after it.
    /// </summary>
    public enum EnmRoomMaterialBuff
    {
        ENM_BEAST_BUFF_ONE = 1,//第一次购买
        ENM_BEAST_BUFF_TWO ,//第二次购买
        ENM_BEAST_BUFF_THREE, //第三次购买
        ENM_BEAST_BUFF_FOUR,  //第四次购买
        ENM_BEAST_BUFF_FIVE,  //第五次购买
        ENM_BEAST_BUFF_COPPER,//购买铜币
        ENM_BEAST_BUFF_GOLD,  //购买氪金符
    }

    /// <summary>
    /// SELF is set to 1 and ENEMY takes 2 by implicit increment.
    /// </summary>
    public enum EnmRoomMaterialBuffType
    {
        ENM_BUFF_TYPE_SELF = 1,//提升自己属性
        ENM_BUFF_TYPE_ENEMY,//降低敌人属性
    }

    /// <summary>
    /// Config IDs 1050000 to 1050007 are contiguous. IDs 1050008 to 1050011 are absent, and the
    /// list resumes at 1050012.
    /// </summary>
    public enum EnmRoomMaterialConfID
    {
        /// <summary>
        /// 普通模式进入次数
        /// </summary>
        ENM_NORMAL_ENTER_TIMES = 1050000,
        /// <summary>
        /// 准备时间
        /// </summary>
        ENM_MATERIAL_READY_TIME = 1050001,
        /// <summary>
        /// 铜币buff购买最大次数
        /// </summary>
        ENM_MAX_COPPER_BUFF_TIMES = 1050002,
        /// <summary>
        /// 氪金符buff购买最大次数
        /// </summary>
        ENM_MAX_GLOD_BUFF_TIMES = 1050003,
        /// <summary>
        /// 铜币buff单价
        /// </summary>
        ENM_COPPER_BUFF_COST = 1050004,
        /// <summary>
        /// 氪金符buff单价
        /// </summary>
        ENM_GOLD_BUFF_COST = 1050005,
        /// <summary>
        /// 普通模式进入cd时间
        /// </summary>
        ENM_ENTER_CD_TIME = 1050006,
        /// <summary>
        /// 清理cd消耗
        /// </summary>
        ENM_CLEAR_ENTER_CD_COST = 1050007,
        /// <summary>
        /// 奖励页面直接显示奖励结果时间
        /// </summary>
        ENM_AWARD_PAGE_COUNT_TIME = 1050012,
        /// <summary>
        /// The five kill-count thresholds occupy 1050013 to 1050017, ordered from the normal result
        /// up to the perfect one, one ID per result grade.
        /// </summary>
        ENM_NORMAL_RESULT_KILL_NUM = 1050013,
        ENM_LESS_GOOD_RESULT_KILL_NUM = 1050014,
        ENM_GOOD_RESULT_KILL_NUM = 1050015,
        ENM_MORE_GOOD_RESULT_KILL_NUM = 1050016,
        ENM_PERFECT_RESULT_KILL_NUM = 1050017,
    }

    /// <summary>
    /// Zero is inactive, so an unset field of this type reads as inactive.
    /// </summary>
    public enum EnmSceneSpeedStatus
    {
        ENUM_SCENE_SPEED_INACTIVE = 0, //失效
        ENUM_SCENE_SPEED_ACTIVE = 1, //激活
    }

    public enum EnmSeaConfigID
    {
        ENM_SEA_CONFIG_ID = 1001
    }

    /// <summary>
    /// The three statuses are 0, 1 and 2 in unlock order. Zero is the default, so an unset status
    /// reads as locked.
    /// </summary>
    public enum EnmSeaFishUnlockStatus
    {
        ENM_FISH_STATUS_LOCK = 0,       // 未解锁
        ENM_FISH_STATUS_CAN_UNLOCK = 1, // 可解锁
        ENM_FISH_STATUS_UNLOCK = 2      // 已解锁
    }

    /// <summary>
    /// Codes 1000304 to 1000308 are contiguous, one per rejection.
    /// </summary>
    public enum EnmSevenCPRetCode
    {
        ENM_SEVENCP_RETCODE_NOT_START = 1000304,    // 此活动不存在或未开启
        ENM_SEVENCP_RETCODE_COLOR_BE_USED = 1000305,    // 该颜色格子已经被使用
        ENM_SEVENCP_RETCODE_MAX_INSERTED_NUM = 1000306,    // 已经填满了
        ENM_SEVENCP_RETCODE_NOT_YOUR_TRUN = 1000307,    // 不是你出子
        ENM_SEVENCP_RETCODE_IN_HELPING = 1000308//  正在协助别人
    }

    /// <summary>
    /// Female is 0, which is the type's default value, so an uninitialised field of this type reads
    /// as female.
    /// </summary>
    public enum EnmSexType
    {
        ENM_SEX_TYPE_FEMALE = 0, //女
        ENM_SEX_TYPE_MALE = 1, //男
    }

    /// <summary>
    /// Members are unordered. The six codes 110002 to 110007 form a full block listed out of order;
    /// the rest are 333333, 220012, 220015 and the exchange-screen codes 10000 and 10001.
    /// </summary>
    public enum EnmShopError
    {
        EnmGoodOffShelf = 110006,                    //900006 非法操作：该商品已下架
        EnmHaveBuyNumLowerMaxNum = 110003,      //900003 非法操作：所购商品总数量达到叠加数量上限
        EnmBuyAuthorityNotEnough = 110005,         //900005 非法操作：该商品没有购买权限
        EnmGoodSoldOut = 110007,                      //900007 非法操作：该商品已售空
        EnmOnlyBuyOne = 110002,                         //900002 非法操作：该商品数量只能为1
        EnmBuyGoodCanNotZero = 110004,              //900004 非法操作：所购商品数量不能为0
        EnmFactionValueNotEnough = 333333,       //333333 非法操作：帮派贡献值不足
        EnmChivalMoneyNotEnough = 220012,         //220012 非法操作：玩家侠义值不足
        EnmChivalShopHasFresh = 220015,             //220015 非法操作：已进行过刷新
        EnmConfigError = 10000,                             //非法操作，配置项有问题。（兑换界面）
        EnmSingleBuyLimit = 10001,                          //兑换物品已经达到单独限购数量（兑换界面）
    }

    /// <summary>
    /// Zero is success. The sign-in codes are 160001 to 160005, the gold shortage is 1003, and the
    /// active-value and exchange codes are 260002 and 260003.
    /// </summary>
    public enum EnmSignInError
    {
        ENM_SIGNIN_SUCC = 0,//补签成功
        ENM_SIGNIN_HAVE_SIGNINED = 160001,    //此天已经补签过
        ENM_SIGNIN_NO_MORE_REPAIR = 160002,  //补签次数已用完
        ENM_SIGNIN_ONEDAY_NO_SIGNIN = 160003, //1天内不能补签
        ENM_SIGNIN_HAS_GET_ATTENDANCE_BONUS = 160004, //该月奖励已经领取过
        ENM_SIGNIN_CANNOT_SIGNIN_TODAY  = 160005,     //今日不能签到(活动未开启)
        ENM_SIGNIN_NO_MORE_GOLD_MONEY = 1003,//补签时金钱不足
        ENM_ACTIVALUE_NOT_ENOUGH = 260002,   //活跃值不足
        ENM_EXCHG_UPTO_LIMIT = 260003,   //兑换数量达到上限
    }

    /// <summary>
    /// Rank types run contiguously from 1 to 21, one per scored category.
    /// </summary>
    public enum EnmSingleFightRankType
    {
        ENM_FIGHT_RANK_EQUIP_STRENGTHEN = 1,             //装备强化
        ENM_FIGHT_RANK_BEAST_UP_STAR = 2,                    //神兽升星
        ENM_FIGHT_RANK_GEM_SET = 3,                                //宝石镶嵌等级
        ENM_FIGHT_RANK_EQUIP_ENGRAVE = 4,                    //装备铭刻
        ENM_FIGHT_RANK_EQUIP_EVOLUTION = 5,               //装备进化
        ENM_FIGHT_RANK_EQUIP_SUPREME = 6,                  //装备至尊
        ENM_FIGHT_RANK_BEAST_STRENGTHEN = 7,              //神兽强化
        ENM_FIGHT_RANK_BEAST_AWAKE = 8,                      //神兽觉醒
        ENM_FIGHT_RANK_BEAST_SKILL = 9,                         //神兽技能
        ENM_FIGHT_RANK_EQUIP_BASE = 10,                        //装备基础分
        ENM_FIGHT_RANK_BEAST_BASE = 11,                        //神兽基础分
        ENM_FIGHT_RANK_BEAST_LEVEL = 12,                      //神兽等级
        ENM_FIGHT_RANK_BEAST_FETTER = 13,                     //神兽仙缘
        ENM_FIGHT_RANK_SPIRIT_SUM = 14,                       //器灵的总战力
        ENM_FIGHT_RANK_EQUIP_LUCKY = 15,                      //装备幸运
        ENM_FIGHT_RANK_EQUIP_SUIT = 16,                       //装备强化大师
        ENM_FIGHT_RANK_BEAST_WASH = 17,                       //神兽洗练
        ENM_FIGHT_RANK_BEAST_BREACH = 18,                     //神兽突破
        ENM_FIGHT_RANK_BEAST_BOOK = 19,                       //神兽图鉴
        ENM_FIGHT_RANK_BEAST_FAC_SKILL = 20,                  //神兽阵法战力
        ENM_FIGHT_RANK_BEAST_EQUIP = 21,                      //神兽装备附加战斗力
    }

    public enum EnmSitRecoveryError
    {
        ENM_SIT_STATE_ERROR = 790001,   //非打坐状态下发起打坐活动请求
    }

    /// <summary>
    /// Each name's digit is its value plus one: SKILL_ADVANCE_LEVEL_1 is 0 and LEVEL_4 is 3.
    /// MAX_LEVEL is 4, equal to the number of levels, so the named levels are exactly those below
    /// it, 0 to 3.
    /// </summary>
    public enum EnmSkillAdvLevel
    {
        SKILL_ADVANCE_LEVEL_1 = 0, 
        SKILL_ADVANCE_LEVEL_2 = 1,	
        SKILL_ADVANCE_LEVEL_3 = 2,
        SKILL_ADVANCE_LEVEL_4 = 3,
        SKILL_ADVANCE_MAX_LEVEL = 4, // 技能推演最大档次
    }

    /// <summary>
    /// Colours run in contiguous steps from 0 for white to 4 for orange.
    /// </summary>
    public enum EnmSkillAdvanceType
    {	
        SKILL_ADVANCE_TYPE_WHITE  = 0,//白色
		SKILL_ADVANCE_TYPE_GREEN  = 1,	      //绿色
		SKILL_ADVANCE_TYPE_BLUE   = 2,            //蓝色
		SKILL_ADVANCE_TYPE_PURPLE = 3,          //紫色
		SKILL_ADVANCE_TYPE_ORANGE = 4,        //橙色
    }

    /// <summary>
    /// Button positions run 0 to 4, five in all. EnmSkillButtonSlot below has six slots, 0 to 5, so
    /// its slot 5 has no matching button here.
    /// </summary>
    public enum EnmSkillButton
    {
        SKILL_BUTTON_0 = 0, //普通攻击按钮位置
        SKILL_BUTTON_1 = 1,
        SKILL_BUTTON_2 = 2,
        SKILL_BUTTON_3 = 3,
        SKILL_BUTTON_4 = 4,
    }

    /// <summary>
    /// Slot numbers differ from EnmSkillType values for the same kind. Dodge is slot 3 but type 4,
    /// anger is slot 4 but type 5, and passive is slot 5 but type 3, so casting one to the other
    /// does not map between them.
    /// </summary>
    public enum EnmSkillButtonSlot
    {
        SKILL_BUTTON_SLOT_0 = 0, //技能按钮0  普攻
        SKILL_BUTTON_SLOT_1 = 1,
        SKILL_BUTTON_SLOT_2 = 2,
        SKILL_BUTTON_SLOT_3 = 3, //闪避
        SKILL_BUTTON_SLOT_4 = 4, //怒气
        SKILL_BUTTON_SLOT_5 = 5, //被动
    }

    /// <summary>
    /// Kinds run 1 to 9 with no 0 member, so default(EnmSkillKindType) has no name.
    /// </summary>
    public enum EnmSkillKindType
    {
        ENM_SKILL_HURT =  1,    //伤害
        ENM_SKILL_CONTROL =  2,//控制
        ENM_SKILL_MOVE =  3, //位移
        ENM_SKILL_SURVIVE =  4, //生存
        ENM_SKILL_BENEFIT =  5, //增益
        ENM_SKILL_SPECIAL = 6,    //特殊
        ENM_SKILL_BEASTSPECIAL =  7,    //神兽特殊技能
        ENM_SKILL_BEASTNORMAL =  8,     //神兽自身技能
        ENM_SKILL_HEROTRANS = 9,       //英雄附身技能
    }

    public enum EnmSkillPage
    {
        SKILL_TRAIN = 1001,	                  //训练技能
        SKILL_CONFIG = 1002,                  //设置按钮
    }

    /// <summary>
    /// There are six projects numbered 0 to 5, and each member's value equals the digit in its
    /// name.
    /// </summary>
    public enum EnmSkillProject
    {
        SKILL_PROJECT_0 = 0,  //技能0
        SKILL_PROJECT_1 = 1,  //技能1
        SKILL_PROJECT_2 = 2,  //技能2
        SKILL_PROJECT_3 = 3,  //技能3
        SKILL_PROJECT_4 = 4,  //技能4
        SKILL_PROJECT_5 = 5,  //技能5
    }

    public enum EnmSkillType 
    {
        SKILL_TYPE_NORMAL     = 1, //普通技能
        SKILL_TYPE_ACTIVE     = 2, //主动技能
        SKILL_TYPE_PASSIVE    = 3, //被动技能
        SKILL_TYPE_DODGE      = 4, //闪避技能
        SKILL_TYPE_ANGER      = 5, //怒气技能
    }

    /// <summary>
    /// Most codes fall between 360001 and 360027, but the two count limits are 1010 and 1013. Codes
    /// 360001 to 360007 are contiguous, while 360012, 360013, 360016, 360026 and 360027 stand
    /// alone.
    /// </summary>
    public enum EnmStallRetCode
    {
        ENM_STALL_MONEY_SHORTAGE            = 360001,   //购买物品，货币不足
        ENM_STALL_BUY_ITEM_SHORTAGE         = 360002,    //购买物品，货品数量不足
        ENM_STALL_ON_ITEM_SHORTAGE         = 360003,            //上架物品，货物不足
        ENM_STALL_PLAYER_SHELF_SHORTAGE = 360004,   //上架物品，玩家上架物品数量到达上限
        ENM_STALL_ITEM_SOLD                     = 360005,                 //购买时，货币已被售出
        ENM_STALL_PRICE_LOWER               = 360006,              //修改摊位中的售价：设置的值低于配置中的值
        ENM_STALL_PRICE_HIGHER              = 360007,             //修改摊位中的货币：设置的值高于玩家身上携带的货币量
        ENM_STALL_PLAYER_FULL               = 1010 ,                   //玩家当前所拥有的摊位上商品总数达到上限
        ENM_MAX_SALE_FULL                   = 1013,               // 玩家当前所拥有的正在出售的商品总数达到上限
        ENM_MAX_INTEREST_FULL               = 360016,       //玩家当前所拥有的关注数量达到上限
        ENM_SAME_INTEREST                   = 360012,          // 取消关注的目标对象未被玩家关注
        ENM_MISS_INTEREST                   = 360013,            // 已经关注了的对象
        ENM_STALL_PRICE_LESS                = 360026,        //小于回购的售价计算
        ENM_STALL_LEVEL_LESS                = 360027,        //等级限制
    }

    /// <summary>
    /// Only 0 and 10 are named; values 1 to 9 cast without error but have no member.
    /// </summary>
    public enum EnmState
    {
        ENM_ERROR_STATE = 0, /** 错误 */
        ENM_DOUBLE_INTERACTION_STATE = 10,                  /** 交互中状态（封印不允许交互中） */
    }

    /// <summary>
    /// Suit codes 390100 to 390107 are contiguous, one per refusal.
    /// </summary>
    public enum EnmSuit
    {
        ENM_SUIT_NOT_EXIST_EQUIP       = 390100,       //套装中的装备不存在（装备位是对的，但是装备已经被分解掉了）
        ENM_SUIT_ALREADY_BEING_SUIT   = 390101,      //需要穿戴的装备已经属于此套装
        ENM_SUIT_ERR_CONF                  = 390102,             //传过来的信息有问题，需要更新套装中的strStrengthen信息
        ENM_SUIT_NOT_ENOUGH_ITEM   = 390103,       //材料不足
        ENM_SUIT_LIMIT_LEVEL              = 390104,                  //装备套装等级等于装备的强化等级，tips：只有当玩家装备套装有过满级时     
        ENM_SUIT_MUST_BEING_SUIT      = 390105,         // tips：必须套装化的那们
        ENM_SUIT_LIMIT_QUALITY         = 390106,             //装备品阶小于限制的装备品阶，tips：只有当玩家装备套装有过大量阶装备时    
        ENM_SUIT_GRADE_NOT_ENOUTH       = 390107,           // 神装转移 材料装备的等级必须大于等于目标装备的等级，否则xxx
        }

    /// <summary>
    /// Codes 15000009 to 15000012 are contiguous and fit within the default int underlying type.
    /// </summary>
    public enum EnmSupremeEquipErrCode
    {
        ENM_SUPREME_EQUIP_CONFIG_ERR            = 15000009,     
        ENM_SUPREME_EQUIP_POSITION_ERR         = 15000010,     //装备位置错误
        ENM_SUPREME_EQUIP_MATERIAL_NOT_ENOUGH = 15000011, //材料不足
        ENM_SUPREME_EQUIP_CLIENT_PARAM_ERR      = 15000012, // 客户端参数错误
    }

    /// <summary>
    /// Success is 0. Failures sit in 21000041 to 21000049, with 21000045 and 21000048 absent.
    /// </summary>
    public enum EnmSurveyErrCode
    {
        ENM_SURVEY_SUCC = 0, //成功
        ENM_SURVEY_TAKE_PART_IN = 21000041, //参加过了本次调查活动
        ENM_SURVEY_ACTIVITY_NOT_OPEN = 21000042, //调查活动不在开启时间
        ENM_SURVEY_FINISHED_ACTIVITY = 21000043, //活动已经达到调查总数不能进行活动
        ENM_SURVEY_NOT_HAVE_QUALIFICATION = 21000044, //不具备参与调查活动的条件
        ENM_SURVEY_CONFIG_ERR = 21000046, //调查问卷的配置的累积人数错误
        ENM_SURVEY_REWARD_CONFIG_ERR = 21000047, //调查问卷奖励配置错误
        ENM_SURVEY_QUESTION_ERR = 21000049, //答案个数和配置的答案个数不符
    }

    public enum EnmSysChannelGoodsSource
    {
        ENM_SYS_CHANNEL_GOODS_SOURCE_HERO_CHALLENGE = 1, //英雄挑战（视觉变强怪物）配置的红装
    }

    /// <summary>
    /// Setting IDs run 1 to 37 with 19, 28 and 29 missing, and then ENM_SET_MAX is 63. Values 38 to
    /// 62 have no member.
    /// </summary>
    public enum EnmSystemSet		// 系统配置
    {
        ENM_SET_MUSIC = 1,			// 背景音乐
        ENM_SET_SOUND = 2,			// 游戏音效
        ENM_SET_AUT_TEAM_VOICE = 3,			// 自动接受队伍邀请
        ENM_SET_MSG_PUSH = 4,			// 消息推送
        ENM_SET_AUT_FACTION_VOICE = 5,			// 自动接受军团邀请
        ENM_SET_STRANGER_TEAM = 6,			// 拒绝陌生人组队
        ENM_SET_AUT_VOICE = 7,			// 自动播放语音
        ENM_SET_STRANGER_CHAT = 8,			// 拒绝陌生人私聊
        ENM_SET_SKILL1 = 9,			// 技能配置技能1
        ENM_SET_SKILL2 = 10,			// 技能配置技能2
        ENM_SET_SKILL3 = 11,			// 技能配置技能3
        ENM_SET_SKILL4 = 12,			// 技能配置技能4
        ENM_SET_SKILL5 = 13,			// 技能配置技能5
        ENM_SET_SKILL_UNLIMITED = 14,			// 技能冷却无限制
        ENM_SET_SKIP_BOOT_CAMP = 15,			// 跳过新手引导
        ENM_AUTO_DRINK = 16,			// 自动喝药
        ENM_AUTO_DRINK_TIP = 17,			// 自动喝药小提示
        ENM_AUTO_ASSIS_ASSIST = 18,			// 战斗助手
        ENM_SCREEN_PERSON = 20,			// 屏蔽其他人
        ENM_MEDICINE_AUTO = 21,			// 自动购买药水
        ENM_MEDICINE_ITEM = 22,			// 自动购买红蓝药
        ENM_PERCENTAGE_OF_BLOOD = 23,			// 指定百分比血量
        ENM_DISTANCE_OR_ANGLE = 24,			// 技能选取方式
        ENM_DISPLAY_SKILL_RANGE = 25,			// 显示友军技能范围
        ENM_AUTO_PET_SKILL = 26,			// 自动使用神兽技能
        ENM_SELL_EQUIP_QUALITY = 27,			// 自动出售质量
        ENM_AUTO_SALE = 30,			// 自动出售
        ENM_EQUIP_EVOLVE_TIPS = 31,			// 装备进化提示
        ENM_EQUIP_EVOLVE_AUTO_SUCCESS = 32,			// 自动进化
        ENM_BUY_MEDICINE_AUTO = 33,			// 买药
        ENM_CG_START = 34,			// CG 自动播放
        ENM_TRADECENTER_SELL_SET = 35,			// 交易中心上架配置
        ENM_RACIAL_SUMMON_NOTIFY_SET = 36,			// 种族召唤通知
        ENM_ATTACK_MONSTER_PLAYER_SET = 37,			// 怪物攻击玩家配置
        ENM_SET_MAX = 63,			// 最后一个位置
    }

    public enum EnmTMJDAwardType
    {
        ENM_RMJD_PERSON_AWARD = 1,//个人达到战力奖励水平
        ENM_TMJD_FACTION_AWARD = 2,//帮派战力奖励
        ENM_TMJD_KILL_AWARD = 3,//击杀奖励
    }

    public enum EnmTTTEnterType
    {
        ENM_ENTER_TTTOWER = 1,//进入天梯塔
        ENM_LEAVE_TTTOWER = 2,//离开天梯塔
    }

    /// <summary>
    /// INIT 0 and MAX 9 bracket the eight ranked tiers 1 to 8, bronze to honour. MAX is one past
    /// the top tier, so the tier count is MAX minus 1, that is 8.
    /// </summary>
    public enum EnmTTTowerSectionType
    {
        ENM_TTTOWER_SECTION_INIT = 0,//初始段位
        ENM_TTTOWER_SECTION_BRONZE = 1,//青铜
        ENM_TTTOWER_SECTION_SILVER = 2,//白银
        ENM_TTTOWER_SECTION_GOLD = 3,//黄金
        ENM_TTTOWER_SECTION_PLATINUM = 4,//铂金
        ENM_TTTOWER_SECTION_DIAMOND = 5,//钻石
        ENM_TTTOWER_SECTION_MASTER = 6,//大师
        ENM_TTTOWER_SECTION_KING = 7,//王者
        ENM_TTTOWER_SECTION_HONOUR = 8,//荣耀
        ENM_TTTOWER_SECTION_MAX = 9,//最大段位
    }

    /// <summary>
    /// Stages are numbered 0 to 14 without gaps. Values 0 to 12 follow one match from sign-up
    /// through both halves to the end, while 13 and 14 are placed after the end stage though they
    /// concern matching.
    /// </summary>
    public enum EnmTTTowerStage
    {
        /** 初始阶段 */
        ENM_TTTOWER_STAGE_INIT = 0,

        /** 开放报名框 */
        ENM_TTTOWER_STAGE_APPLY = 1,

        /** 开始匹配 */
        ENM_TTTOWER_STAGE_MATCH = 2,

        /** 匹配成功，等待比赛开始 */
        ENM_TTTOWER_STAGE_WAIT_START = 3,

        /** 双方都进入匹配界面 */
        ENM_TTTOWER_STAGE_ALL_READY = 4,

        /** 上半场开始战斗 */
        ENM_TTTOWER_STAGE_FIREST_HALF_FIGHTING = 5,

        /** 上半场暂停中 */
        ENM_TTTOWER_STAGE_FIREST_HALF_PAUSE = 6,

        /** 中场休息 */
        ENM_TTTOWER_STAGE_BREAK = 7,

        /** 下半场开战前 */
        ENM_TTTOWER_STAGE_SECEND_BEFORE_FIGHT = 8,

        /** 下半场开始战斗 */
        ENM_TTTOWER_STAGE_SECEND_HALF_FIGHTING = 9,

        /** 下半场暂停中 */
        ENM_TTTOWER_STAGE_SECEND_HALF_PAUSE = 10,

        /** 客户端发比赛结算信号 */
        ENM_TTTOWER_STAGE_WAIT_END = 11,

        /** 比赛结束 */
        ENM_TTTOWER_STAGE_ACT_OVER = 12,

        /** 没有匹配到对手 */
        ENM_TTTOWER_STAGE_MISS_MATCH = 13,

        /** 系统匹配队伍 */
        ENM_TTTOWER_STAGE_SYSTEM_MATCH_TEAM = 14,
    }

    /// <summary>
    /// Action types run from 0 to 115. Values 55, 56 and 75 have no member, so those numbers cast
    /// to an unnamed value.
    /// </summary>
    public enum EnmTaskActionType
    {
        ENM_TASK_ACTION_TYPE_NULL = 0,                //没有类型
        ENM_TASK_ACTION_TYPE_KILL_MONSTER = 1,              //杀怪(在一定范围内杀一定数量的怪物)
        ENM_TASK_ACTION_TYPE_TALK_WITH = 2,                      //与npc对话(与指定的npc交谈)
        ENM_TASK_ACTION_TYPE_COLLECT_ITEM = 3,             //收集物品(收集一定数量的物品,可以跳过)
        ENM_TASK_ACTION_TYPE_USE_ITEM = 4,                   //使用物品(使用一定数量的物品,可以减少3/4)
        ENM_TASK_ACTION_TYPE_EQUIP_ARM = 5,               //装备装备（把装备触摸到人物身上，装备有状态的表现出来)
        ENM_TASK_ACTION_TYPE_ENTER_SCENCE = 6,          //进入场景(进入一定的场景)(可以多个随机组合)(可以跳过)
        ENM_TASK_ACTION_TYPE_COMPLETE_LEVEL = 7,        //完成副本(完成一定的副本)（可以跳过)
        ENM_TASK_ACTION_TYPE_EXPLORE = 8,                          //到处探险（探索空间范围内的一定数量的npc)
        ENM_TASK_ACTION_TYPE_COMPLETE_VISIT = 9,        //完成拜访(拜访一定数量的npc)
        ENM_TASK_ACTION_TYPE_COMPLETE_TASK = 10,       //完成任务(完成1任务)
        ENM_TASK_ACTION_TYPE_TIME_PASS = 11,               //时间流逝(在某个范围内干什么东西给定的时间)
        ENM_TASK_ACTION_TYPE_CLIENT_DESIDE = 12,        //客户端确定摆子就好了(到达一个位置)
        ENM_TASK_ACTION_TYPE_ANSWER_QUESTION = 13,  //答题摆子（到达一个位置，答题，完成）
        ENM_TASK_ACTION_TYPE_WORSHIP_GOD = 14,            //烧香拜佛摆子（到达一个位置）
        ENM_TASK_ACTION_TYPE_COMPLETE_ACT = 15,         //完成活动
        ENM_TASK_ACTION_TYPE_JION_FACTION = 16,          //加入帮派
        ENM_TASK_ACTION_TYPE_COMPLETE_WANTED = 17,   //完成通缉
        ENM_TASK_ACTION_TYPE_WASH_EQUIPMENT = 18,    //完成装备打造
        ENM_TASK_ACTION_TYPE_FILL_HOLL = 19,  //镶嵌法宝
        ENM_TASK_ACTION_TYPE_TOAST = 20,        //tost
        ENM_TASK_ACTION_TYPE_OUT_TRAIN = 21,       //修行离场得到奖励
        ENM_TASK_ACTION_TYPE_BUY_CLOTH = 22,       //在裁缝铺买衣服
        ENM_TASK_ACTION_TYPE_EVALUATING = 23,       //鉴定
        ENM_TASK_ACTION_TYPE_STALL = 24,		//摆摊
        ENM_TASK_ACTION_TYPE_RIDE = 25,		//乘骑进阶
        ENM_TASK_ACTION_TYPE_SKILL_UP = 26,		//技能升级
        ENM_TASK_ACTION_TYPE_ENHANCE = 27,		//强化
        ENM_TASK_ACTION_TYPE_STRENGTHEN = 28,		//炼体
        ENM_TASK_ACTION_TYPE_FIGHTSOUL = 29,		//战魂
        ENM_TASK_ACTION_TYPE_STALL_BUY = 30,		//摆摊购买类型
        ENM_TASK_ACTION_TYPE_FILL_SKILL_BUTTON_NUM = 31,		//技能按钮数
        ENM_TASK_ACTION_TYPE_BOITE_TASK = 32,		//江湖任务
        ENM_TASK_ACTION_TYPE_REMOVE_ITEM = 33,		//移除物品
        ENM_TASK_ACTION_TYPE_PICK = 34,		//采集
        ENM_TASK_ACTION_TYPE_UP_HONOR_TITLE = 35,		//提升武勋
        ENM_TASK_ACTION_TYPE_INBATTLE_BEAST = 36,		//出战神兽
        ENM_TASK_ACTION_TYPE_UP_PROPERTY_BEAST = 37,		//增加神兽属性(洗炼 神髓 潜能 训练)
        ENM_TASK_ACTION_TYPE_IN_TEAM = 38,		//加入或者创建队伍
        ENM_TASK_ACTION_TYPE_CALL_BEAST = 39,		//神兽召唤
        ENM_TASK_ACTION_TYPE_BUY_ITEM = 40,		//购买道具
        ENM_TASK_ACTION_DIG_PRECIOUS = 41,		//挖宝
        ENM_TASK_ACTION_DANCE = 42,		//完成跳舞
        ENM_TASK_ACTION_UPSTAR_BEAST = 43,		//神兽升星
        ENM_TASK_ACTION_TYPE_MAKE_EQUIPMENT = 44,		//装备打造
        ENM_TASK_ACTION_TYPE_GIVE_GIFT_TO_FRIEND = 45,		//赠送礼物
        ENM_TASK_ACTION_TYPE_ADD_FRIEND = 46,		//添加好友
        ENM_TASK_ACTION_TYPE_HELP_LEVEL = 47,		//助战类型
        ENM_TASK_ACTION_TYPE_GET_FACTION_GIFT = 48,		//领取帮派礼包
        ENM_TASK_ACTION_TYPE_YEWAI_ANSWER_QUESTION = 49,		//野外摆题
        ENM_TASK_ACTION_TYPE_BEAST_LEARN_SKILL = 50,		//神兽学习技能
        ENM_TASK_ACTION_TYPE_BEAST_USE_ITEM_GET_EXP = 51,		//神兽使用道具获得经验
        ENM_TASK_ACTION_HUNT_GUID_FINISH = 52,		//完成猎杀引导任务
        ENM_TASK_ACTION_SHANGHUI_BUY = 53,		//商会购买
        ENM_TASK_ACTION_SHANGHUI_SELL = 54,		//商会出售，暂用加入拍卖会行为，因为商会已经废弃
        ENM_TASK_ACTION_LEVEL_CLEARANCE = 57,		//通关副本
        ENM_TASK_ACTION_FINISH_FISHING = 58,		//完成钓鱼
        ENM_TASK_ACTION_EQUIP_EVOLUTION = 59,		//装备进化
        ENM_TASK_ACTION_WEAR_SLOT_EQUIP = 60,		//穿戴特殊栏位装备
        ENM_TASK_ACTION_STREN_MASTER = 61,		//强化大师
        ENM_TASK_ACTION_REACH_GRADE = 62,		//装备达到品阶
        ENM_TASK_ACTION_LEARN_GIVEN_SKILL = 63,		//学习指定技能
        ENM_TASK_ACTION_UPGRADE_GIVEN_SKILL = 64,		//提升指定技能
        ENM_TASK_ACTION_PUTONEQUIP_OR_EVOLUTION = 65,		//至尊或者进化
        ENM_TASK_ACTION_JOIN_LOCAL_WORLD_BOSS = 66,		//参与世界boss,暂时退化为挑战无境首领
        ENM_TASK_ACTION_FINISH_GUIDE = 67,		//引导结束
        ENM_TASK_ACTION_GOLD_HAVE = 68,		//元宝
        ENM_TASK_ACTION_BEAST_BATTLE = 69,		//战斗力变化
        ENM_TASK_ACTION_BUY_SPECIFIED_ITEM = 70,		//购买指定物品
        ENM_TASK_ACTION_STRENGTHEN_RANK = 71,       //强化达到等级      
        ENM_TASK_ACTION_WEAR_EQUIP = 72,       //穿(替换)任意装备
        ENM_TASK_ACTION_STRENGTHEN_NO_JEWELRY = 73, //强化一件非首饰类装备 
        ENM_TASK_ACTION_RESULT_MINING = 74, //完成挖矿
        ENM_TASK_ACTION_REPUTATION_SHOP = 76, //声望购买
        ENM_TASK_ACTION_STRENGTHEN_BEAST = 77, //强化神兽，不指定天赋
        ENM_TASK_ACTION_KILL_BETWEEN = 78, //指定时刻击杀怪物
        ENM_TASK_ACTION_COLLECT_ACTIVE = 79, //收集活动值
        ENM_TASK_ACTION_UP_HONOR_SPECIFIC = 80, //提升武勋指定类型
        ENM_TASK_ACTION_LAVACASTLE_CLEARANCE = 81, //通关熔岩城堡
        ENM_TASK_ACTION_KILL_MONSTER_SET = 82, //组团杀怪
        ENM_TASK_ACTION_X_BEAST_STRENGTHEN_Y = 83, //x神兽强化到y级
        ENM_TASK_ACTION_X_BEAST_UPSTAR_Y     = 84, //x神兽升星到y级
        ENM_TASK_ACTION_BEAST_LEARN_SKILL    = 85, //神兽学习指定技能
        ENM_TASK_ACTION_REBIRTH_POSITION_MOSAIC = 86,//重生镶嵌
        ENM_TASK_ACTION_REBIRTH_MOSAIC = 87,//重生入库
        ENM_TASK_ACTION_ALL_MOSAIC = 88,//镶嵌入库
        ENM_TASK_ACTION_TERRITORY_WAR = 89,//城池战任务
        ENM_TASK_ACTION_WEAR_WING = 90,//穿戴羽翼
        ENM_TASK_ACTION_OUT_WARD_DYE = 91, //染色
        ENM_TASK_ACTION_ACCUMULATION_GOLD = 92, //累积元宝任务
        ENM_TASK_ACTION_MINING_ROB_SUCCESS = 93,//挖矿劫矿成功
        ENM_TASK_ACTION_MINING_REVENGE_SUCCESS = 94,//挖矿复仇成功
        ENM_TASK_ACTION_MINING_ASSIST_QUESTION = 95,//作挖矿摆题
        ENM_TASK_ACTION_MINING_ASSIST_RESPOND = 96,//挖矿摆题应答正确
        ENM_TASK_ACTION_MINING_FISHING = 97,//完成挖矿钓鱼任务
        ENM_TASK_ACTION_MINING_DOUBLE_REWARD = 98,//挖矿双倍收益固定样子出现
        ENM_TASK_ACTION_GET_SUPREME_ORB = 99,//领取神装珠
        ENM_TASK_ACTION_JOIN_FIGHT_WOLF = 100,//参与活动抢答智斗妖狼
        ENM_TASK_ACTION_FINISH_BOITE_TASK_ASSIST = 101,//完成助战的江湖任务
        ENM_TASK_ACTION_ACITITY_BUY_BACK = 102,//限时活动金币兑换回购
        ENM_TASK_ACTION_KILL_ELITE_MONSTER = 103,//击杀精英怪物
        ENM_TASK_ACTION_FLYING_DRAGON_THREE_STAR_TIMES = 104, //神兽飞龙本三星通关X次
        ENM_TASK_ACTION_MONEY_TREE_YUANBAO_TIMES = 105,//元宝摇钱树充元宝到达X次

        /// <summary>
        /// From 106 to 115 the numbering is contiguous.
        /// </summary>
        ENM_TASK_ACTION_TYPE_ENTER_ROOM = 106, //进入队伍变为队长
        ENM_TASK_ACTION_TYPE_FIRST_BATTLE_WORLD_BOSS = 107, //优先挑战世界boss
        // 神兽通天塔
        ENM_TASK_ACTION_TYPE_BEAST_CLIMB_TOWER_FLOORS = 108, //神兽闯塔至x层
        // 派遣
        ENM_TASK_ACTION_TYPE_BEAST_DISPATCH = 109, //派遣神兽
        // 升到x阶y级（神兽等级成长率）
        ENM_TASK_ACTION_TYPE_BEAST_LEVEL_UP = 110, //神兽升级
        // 升到x阶y星（神兽等级成长率）
        ENM_TASK_ACTION_TYPE_BEAST_STAR_UP = 111, //神兽升星
        
        ENM_TASK_ACTION_TYPE_FINISH_ASSOCIATED_TASK = 112, //完成关联的日常任务
        ENM_TASK_ACTION_TYPE_UNION_RANK_TASK = 113, //联盟等阶任务
        ENM_TASK_ACTION_TYPE_YL_BEAST_EVOLUTION = 114, //养灵至尊橙色神兽进化
        ENM_TASK_ACTION_TYPE_BEAST_WASHING = 115, //神兽洗练
    }

    /// <summary>
    /// Notify types run 0 to 4. Zero means no notification and is also the default value, so an
    /// unset field reads as no notification.
    /// </summary>
    public enum EnmTaskNotifyType
    {
        ENM_TASK_NOTIFY_TYPE_NULL     = 0,  //不通知
        ENM_TASK_NOTIFY_TYPE_DEL      = 1,  //通知删除
        ENM_TASK_NOTIFY_TYPE_NDEL     = 2,   //通知不删除
        ENM_TASK_NOTIFY_TYPE_NEW      = 3,  //通知新的任务
        ENM_TASK_NOTIFY_TYPE_GIVEUP   = 4,  //有遗弃的任务
    }

    public enum EnmTaskSpeedChangeType
    {
        ENM_TASK_SPEED_CHANGE_TYPE_INIT    =       0,    // 初始值
        ENM_TASK_SPEED_CHANGE_TYPE_UP      =       1,    // 上宝马
        ENM_TASK_SPEED_CHANGE_TYPE_DOWN    =       2,    // 下宝马
        /// <summary>
        /// RUN_FAST and RUN_SLOW extend the values at 3 and 4, after the mount up and down values.
        /// </summary>
        ENM_RUN_FAST = 3,
        ENM_RUN_SLOW = 4, 
    }

    /// <summary>
    /// Target types are sparse: 2, 6 and 25, with no members between them.
    /// </summary>
    public enum EnmTaskTargetType
    {
        ENM_TASK_TARGET_NPC = 2,
        ENM_TASK_TARGET_LOCATION = 6,
        ENM_TASK_TARGET_MIRROR  = 25,
    }

    /// <summary>
    /// Broadcast kinds run 1 to 4 with no 0 member, so default(EnmTeamBroadCast) has no name.
    /// </summary>
    public enum EnmTeamBroadCast       
    {
        ENM_CANCEL_CONSCRIBE = 1,
        ENM_LEADER_CHANGE = 2,
        ENM_MEMBER_REJECT = 3,
        ENM_LEADER_CHANGE_SENCE = 4,
    }
}

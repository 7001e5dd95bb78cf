/*
 * Result codes for the team arena feature. ENM_GROUPHERO_SUCCESS is 0. Every failure code lies
 * between 950016 and 950059, except the teammate-offline code at 130051. All values are distinct,
 * and 950046 to 950049 are not used.
 */
namespace cs
{
    public enum EnmGroupHeroError
    {
        ENM_GROUPHERO_SUCCESS = 0,
        ENM_GROUPHERO_RET_NOT_LEADER = 950016,///<不是队长，无权操作
        ENM_GROUPHERO_RET_NOT_MEMBER_NUM = 950017,///<队伍人数不满足5人
        ENM_GROUPHERO_RET_OUT_TIMES = 950018,///<已用完组队匹配次数
        ENM_GROUPHERO_RET_OUT_TEAM = 950019,///<队员已退出队伍
        ENM_GROUPHERO_TEAMMATE_DOUBLE_ENTER = 950020, ///<队员不能重复进入
        ENM_GROUPHERO_SKILL_CROSS_BORDER = 950021, ///<技能id进阶超界
        ENM_GROUPHERO_SKILLID_ERROR = 950022,///<技能id请求错误
        ENM_GROUPHERO_SKILL_NOT_MATCH_WEAPON = 950023,///<技能id与武器不匹配
        ENM_GROUPHERO_NOT_FOUND_TIPS = 950024,///<未查到tips信息
        ENM_GROUPHERO_NOT_WAIT_SCENE = 950025,///<玩家未在等待场景
        ENM_GROUPHERO_STATE_ERROR = 950026,///<玩家状态不在禁闭状态
        ENM_GROUPHERO_NOT_REACH_TIME = 950027, ///<玩家还未到达可出战时间
        ENM_GROUPHERO_NOT_SIGNIN = 950028,///<组队擂台报名未开始
        ENM_GROUPHERO_NOT_FIGHT_STATE = 950029, ///<玩家不在组队状态
        ENM_GROUPHERO_IN_MATCH_STATE = 950030,///<玩家已迕组队状态
        ENM_GROUPHERO_NOT_MATCH_STATE = 950031,///<玩家未迕匹配状态
        ENM_GROUPHERO_HAVE_IN_MATCH_QUEUE = 950032,///<玩家已迕意度匹配缓存队列
        ENM_GROUPHERO_SELF_NOT_CHOICE_WEAPON = 950033,///<请先选择你的武器
        ENM_GROUPHERO_TEAMMATE_NOT_CHOICE_WEAPON = 950034,///<队员尚未完成武器选择
        ENM_GROUPHERO_TEAMMATE_HAVE_CHOICE_WEAPON = 950035,///<队员已完成武器选择
        ENM_GROUPHERO_DOUBLE_ENTER = 950036,///<领取奖励成功
        ENM_GROUPHERO_REWARD_TYPE_ERROR = 950037, ///<未知的领取奖励类型
        ENM_GROUPHERO_REWARD_NOT_REACH = 950038,///<未达到可领取奖励的条件
        ENM_GROPUHERO_TEAMMATE_NOT_SAFE = 950039, ///<队员尚未处于非战斗区域
        ENM_GROPUHERO_TEAMMATE_FIGHT_NOT_ENOUGH = 950040,///<队员战力不足以进入擂台
        ENM_GROUPHERO_ACTIVITY_FINISH = 950041,///<活动已结束
        ENM_GROUPHERO_NOT_FOUND_WAIT_SCENE = 950042,///<未找到等待场景
        ENM_GROUPHERO_CUR_SCENE_NOT_FIGHT = 950043,///<当前区域不可组队战斗
        ENM_GROUPHERO_HAVE_RECEIVE = 950044,///<已领取奖励
        ENM_GROUPHERO_IDLE_STATE = 950045,///<全体封禁中
        /// <summary>
        /// Numbering resumes at 950050 after the unused gap from 950046 to 950049.
        /// </summary>
        ENM_GROUPHERO_NOT_TEAM = 950050,//不在队伍中
        ENM_GROUPHERO_CD_NOT_REACHED = 950051,//还未到组队次数刷新时间
        ENM_GROUPHERO_MATCH_ENEMY_NOTALLOW_LEAVE_TEAM = 950052,//仇人匹配期间不允许离开
        /// <summary>
        /// This code sits outside the 950xxx block, so a range test on 950016 to 950059 alone will
        /// not catch an offline teammate.
        /// </summary>
        ENM_GROUPHERO_TEAMMATE_OFFLINE = 130051,//队员不在线
        ENM_GROUPHERO_DEATH_STATE = 950053,///<death 状态操作按 busy 处理
        ENM_GROUPHERO_TEAMMATE_ACTION_TRAIN = 950054,///< 队员跑环任务中
        ENM_GROUPHERO_NOT_IN_MAP = 950055,///<不在地图，无法开启组队
        ENM_GROUPHERO_TEAM_CHANGE = 950056,///<队伍变更需重新进入匹配
        ENM_GROUPHERO_SELF_HAVE_MATCH_ENEMY = 950057,///<当前匹配的队友中存在仇人
        ENM_GROUPHERO_TEAMMATE_HAVE_MATCH_ENEMY = 950058,///<队友存在仇人，退出匹配
        ENM_GROUPHERO_MATCH_TEAMMATE = 950059,
    }
}

/*
 * Return codes for story level entry and related team actions. EnmOK is 0, EnmSysError is -1, and
 * every other member is positive.
 */
namespace cs
{
    public enum EnmLevelRetCode
    {
        EnmSysError = -1,
        EnmOK = 0, ///< 成功

        EnmUnSatisfiedEntryCondition = 140001, ///< 不满足进入门槛
        EnmOPFailed = 140002, ///< 操作失败
        EntryNumWorkOut = 140006, ///< 剧情关进入次数不足
        EnmGradeUnSatisfied = 140007, ///< 队员等级限制
        EnmTimeOut = 140008, ///< 活动时间外
        EnmTeamState = 140013, ///< 队伍状态错误
        EnmLevelNotEnough = 140024, ///< 剧情关进度不足
        EnmLevelWrong = 140025, ///< 剧情关未开启
        EnmLevelAccounted = 140026, ///< 剧情关已经结算
        EnmFightLevelEnterNumIsFull = 120068, ///< 剧情关进入次数已满
        EnmNeedPassBefore = 120067, ///< 需要玩家通关之前的剧情关
        EnmNotFightLevel = 120070, ///< 剧情关不支持当前操作
        /// <summary>
        /// This parameter error is the small positive value 2. A failure check must therefore test
        /// for "not equal to EnmOK" rather than by sign or by code range.
        /// </summary>
        ENM_RET_CODE_PARM_ERR = 2,
        ENM_RET_CODE_FIGHT_NUM_LESS = 280016,
        ENM_JH_TEAM_NUM_MAX = 430003, ///< 队伍人数已达上限
        ENM_JH_MATCH_FAILED = 430002, ///< 匹配失败
        ENM_JH_TEAM_NUM_MIN = 430011, ///< 开启组队擂台队员不足

        ENM_LEVEL_NOT_OPEN_TIME = 120209,///<活动未到开启时间

        ENM_TREASURE_MAP_MAX_PICK = 620017,//挖宝次数已达上限
    }
}

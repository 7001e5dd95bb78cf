namespace cs
{
    /// <summary>
    /// Starts at 1, so zero names no failure reason.
    /// </summary>
    public enum EnmLevelFailedReason
    {
        ENM_LEVEL_FAILED_TIMEOUT = 1,  ///< 超出关卡开启时间
        ENM_LEVEL_FAILED_MONSTER = 2,  ///< 被怪物杀死
        ENM_LEVEL_FAILED_REVIVEL = 3,  ///< 复活等待超时
        ENM_LEVEL_FAILED_SAVE_SPECIAL = 4, ///< 未及时来到特殊NPC处
        ENM_LEVEL_FAILED_DIE_IN_TIME = 5,  ///< 特定时间点的倒计时内死亡(如梦皇宫开始前一死了之)
        /// <summary>
        /// Its note defines it as the complement of SAVE_SPECIAL (4).
        /// </summary>
        ENM_LEVEL_FAILED_KILL_SPECIAL = 6, ///ENM_LEVEL_FAILED_SAVE_SPECIAL 的否定补集
        ENM_LEVEL_FAILED_ACTIVE_LEAVE = 7,  ///< 玩家主动离开场景, 导致拉起失败
        ENM_LEVEL_FAILED_NOT_REVIVE = 8,  ///< 未及时进行复活操作, 导致拉起失败
        ENM_LEVEL_NPC_ENTER_PLAYER_SAFE_AREA = 9,///< 怪物进入安全区
        ENM_LEVEL_FAILED_KNOWN = 10,///<失败原因未知，用于移动竞速失败时，没有正常结算的情况
    }
}

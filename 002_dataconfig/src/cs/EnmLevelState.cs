namespace cs
{
    public enum EnmLevelState
    {
        ENM_LEVEL_STATE_NOT_START = 0, ///< 未开始
        ENM_LEVEL_STATE_HOSTAGE = 1, ///< 护送阶段 -- 元宵
        ENM_LEVEL_STATE_BOX_DIE = 2, ///< 开罐子[死亡(梦皇宫)]
        ENM_LEVEL_STATE_BOSS = 3,
        ENM_LEVEL_STATE_CLEARACCOUNT = 4, ///< 结算
        ENM_LEVEL_STATE_END = 5, ///< 情节结束
        /// <summary>
        /// READY (6) and START (7) bracket a stage's opening, yet they are numbered after END (5).
        /// Compare states by name, not by size.
        /// </summary>
        ENM_LEVEL_STATE_READY = 6, ///< 本情节开启前
        ENM_LEVEL_STATE_START = 7, ///< 本情节开启后
        ENM_LEVEL_WAIT_GO_NEXT = 8,/// < 活动时间到了，等客户端拉起，客户端不后报表示
    }
}

/*
 * Level completion: 0 ongoing, 1 complete, 2 not yet open.
 */
namespace cs
{
    public enum EnmLevelCompleteState
    {
        ENM_LEVEL_ONGOING = 0, ///< 未完成
        ENM_LEVEL_COMPLETE = 1, ///< 已完成
        ENM_LEVEL_UNOPEN = 2, ///< 未开启
    }
}

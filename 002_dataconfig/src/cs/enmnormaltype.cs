/*
 * Two integer codes, 170011 and 170041; default 0 names neither.
 */
namespace cs
{
    public enum EnmNormalType
    {
        ENM_NORMAL_NOT_LEADER                 = 170011,//队伍中只有队长能执行此操作
        ENM_NORMAL_ENTER_SAFE_AREA            = 170041,//正在进入安全区域，无法执行此操作
    };
}

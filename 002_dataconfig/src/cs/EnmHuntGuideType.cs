/*
 * Hunt guide kinds numbered 1 to 4, with no zero member.
 */
namespace cs
{
    public enum EnmHuntGuideType
    {
        ENM_MONSTER_LEADER_GUIDE = 1,//宝宝替身指引
        ENM_HALO_BEER_GUIDE = 2,///<光环啤酒被动buff指引
        ENM_TEAM_WORK_GUIDE = 3,//组队协作
        ENM_PRACTICE_PEARL_GUIDE = 4,//熔练珠引导
    }
}

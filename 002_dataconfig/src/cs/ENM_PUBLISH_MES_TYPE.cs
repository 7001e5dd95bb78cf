namespace cs{
public enum ENM_PUBLISH_MES_TYPE : int
{
    /// <summary>
    /// Only TEAM is pinned to 1. The rest count on from it (FACTION is 2 and so on, up to
    /// BATTLE_WATCHING at 11), so inserting a member renumbers every later one.
    /// </summary>
    ENM_PUBLISH_MES_TYPE_TEAM = 1,    //组队-附近队伍
    ENM_PUBLISH_MES_TYPE_FACTION,   //帮派
    ENM_PUBLISH_MES_TYPE_POS,       //当前场景
    ENM_PUBLISH_MES_TYPE_WPFIGHT,       //兵器
    ENM_PUBLISH_MES_TYPE_BOITETASK,       //镖师
    ENM_PUBLISH_MES_TYPE_BOITETASK_HELPED,       //镖师
    ENM_PUBLISH_MES_TYPE_CONVENE,       //天下招募
    ENM_PUBLISH_MES_TYPE_SOCIAL_SPACE,       //社交广场招募
    ENM_PUBLISH_MES_TYPE_GOOD_VOICE,       //好声音赛事发布
    ENM_PUBLISH_MES_TYPE_GROUP_HERO,       //群雄会赛事发布
    ENM_PUBLISH_MES_TYPE_BATTLE_WATCHING,       //战局观战
};


}

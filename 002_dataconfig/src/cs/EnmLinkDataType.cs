namespace cs
{
    /// <summary>
    /// 超链接的类型
    /// </summary>
    public enum EnmLinkDataType
    {
        /// <summary>
        /// Zero, the default, is an item link. Value 1 shows the same item content but without a
        /// link, so the two must not be swapped.
        /// </summary>
        ENM_LINK_DATA_TYPE_ITEM = 0, ///浏览装备 道具超链接
        ENM_NOT_LINK_DATA_TYPE_ITEM = 1, ///浏览装备 道具非超链接
        ENM_LINK_TEXT_WITH_DATA = 2, ///文本带数据
        ENM_LINK_DATA_TYPE_COSTTIME = 3, ///<道具超链接，只能虹影看，使用战斗信息
        ENM_LINK_DATA_TYPE_FACTION_AUTHORITY_ID_LIST = 4, ///< 链接[帮派权限id列表]
        ENM_LINK_DATA_TYPE_SOCIAL_SPACE = 5, ///社交空间个人信息链接
        ENM_LINK_DATA_TYPE_ZHENXINHUA = 6,///真心话骰子文本带数据
        ENM_LINK_DATA_TYPE_DAMAOXIAN = 7,///大冒险骰子文本带数据
        ENM_LINK_DATA_TYPE_ACHIEVE = 8,///成就链接
        ENM_LINK_DATA_TYPE_GOOD_VOICE = 9,///好声音聊天链接
        ENM_LINK_DATA_TYPE_HOME_LAND_SEA_ENTER= 10,///家园海域链接
        ENM_LINK_DATA_TYPE_BUY_FIREWORK= 11,///购买满屏烟花链接
        ENM_LINK_DATA_SENIOR_TREASURE_PICK_PACKAGE = 12,///精英宝箱采集迷雾包
        ENM_LINK_DATA_TYPE_GOTO_LOOT = 13, ///<去抽取宝石
        ENM_LINK_DATA_TYPE_BATTLE_WATCHING = 14, ///<观看锦标赛
    }
}

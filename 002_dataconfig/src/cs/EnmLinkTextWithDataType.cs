/*
 * Sub-kind of a text link that carries data. The member selects how the link's numbered keywords
 * are read, as each member's comment lists. Values run from 0 to 6 without gaps.
 */
namespace cs
{
    public enum EnmLinkTextWithDataType
    {
        ENM_LINK_TEXT_WITH_DATA_TYPE_POS = 0,/** < 地点链接[关键字1:地图id关键字2:场景拉起怪物组 */
        ENM_LINK_TEXT_WITH_DATA_TYPE_BOITETASK = 1,/** < 帮派杀戮任务链接[关键字1:任务id,关键字2:任务名称,关键字3:物品id,关键字4:物品等级] */
        ENM_LINK_TEXT_WITH_DATA_TYPE_CONVENE = 2,/** < 帮战非任务结缘链接[关键字1:结缘帮派标志,关键字2:结缘帮派名称] */
        ENM_LINK_TEXT_WITH_DATA_TYPE_REDPACKET= 3, ///< 红包链接
        ENM_LINK_TEXT_WITH_DATA_TYPE_COSTTIME = 4, ///<战斗耗时
        ENM_LINK_TEXT_WITH_DATA_TYPE_TERRITORY= 5,/**<疆域战信息链接[关键字1:地图ID，关键字2:鄂尔多斯领地,关键字3:主客战]*/
        ENM_LINK_TEXT_WITH_DATA_TYPE_PET_FEEDING = 6, // 喂养宠物链接[关键字1:宠物道具id,关键字2:使用数量,关键字3:玩家名字,关键字4:玩家id]
    }
}

/*
 * VLDataType numbers the data categories implicitly, 0 to 8 in declaration order. eGlobleData sets
 * every value explicitly.
 */
namespace NS_DataCenter
{
    public enum VLDataType
    {
        BIN_DATA,               //二进制数据
        RES_LOAD,               //资源加载
        ITEM_DATA,              //道具信息访问接口
        TEXT_DATA,              //文本数据
        PLAYER_DATA,            //玩家数据访问接口
        EQUIP2SKILL_DATA,       //装备字段与技能伤害映射数据
        ATTR_CALC_DATA,         //属性计算数据
        ANGER2SKILL_DATA,       //怒气字段与技能伤害映射数据
        ENEMYLIST_DATA,         //僚机数据
    }

    public enum eGlobleData
    {
        eNone = 0,
        eTouchJoystick = 1,
        eHeroSkillMove = 2,
        /// <summary>
        /// eMax is 3, one past the last real member.
        /// </summary>
        eMax = 3,
    }
}

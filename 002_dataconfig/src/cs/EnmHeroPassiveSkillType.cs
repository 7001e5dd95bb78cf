/*
 * Hero passive skill kinds with values 1, 2 and 4; value 3 is not defined.
 */
namespace cs
{
    public enum EnmHeroPassiveSkillType
    {
        ENM_HERO_PASSIVE_SKILL_TYPE_TRANS_FORM = 1, ///< 变身技能
        ENM_HERO_PASSIVE_SKILL_TYPE_TRANS_FORM_ALL = 2, ///< 所有变身技能
        ENM_HERO_PASSIVE_SKILL_TYPE_ALL_TIME = 4,///<常驻被动技能
    }
}

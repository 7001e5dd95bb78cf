/*
 * Operating activity kinds, with 1 and 2 set explicitly so stored values keep their meaning.
 */
namespace cs
{
    public enum EnumOperateActivityType
    {
        ENM_OPERATE_ACT_TYPE_NEWSERVER = 1, //开服活动
        ENM_OPERATE_ACT_TYPE_NATURALDAY = 2, //几服就是几天时间,从每天凌晨计算
    };
}

/*
 * Three award states numbered 1 to 3; the default value 0 names none of them.
 */
namespace cs
{
    public enum EnmOperateActAwardStatus
    {
        ENM_CAN_NOT_GET                                         = 0x01,     //不可领取
        ENM_CAN_GET                                             = 0x02,     //可领取
        ENM_ALREADY_GET                                         = 0x03,     //已领取
    };
}

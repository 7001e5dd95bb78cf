/*
 * Marriage-system error codes, each fixed to an explicit integer so a code keeps its number
 * wherever it is sent or stored. The 820xxx and 821xxx codes cover proposal checks, and the 822xxx
 * block covers the divorce flow.
 */
namespace cs
{
    public enum EnumMarrySystemErrorCode
    {
        /// <summary>
        /// The numbers skip values such as 820002 and 820004, so a code cannot be derived from a
        /// neighbour's value or from its position in the list.
        /// </summary>
        ENM_MARRY_SYSTEM_BETROTHAL_LEVEL_ERROR = 820001, //等级不够
        ENM_MARRY_SYSTEM_NOT_IN_TEAM = 820003, //尚未组队
        ENM_MARRY_SYSTEM_TOO_FAR_FROM_LOVER = 820007, //离求婚对象太远
        ENM_MARRY_SYSTEM_BACK_TO_YUE_LAO = 820019,
        ENM_MARRY_SYSTEM_SOMEONE_PROPOED_TO_YOU = 820021, //有人正在向你求婚
        ENM_MARRY_SYSTEN_PARTNER_NOT_FOUND = 821002, //求婚对象不存在
        ENM_MARRY_SYSTEM_NOT_LEADER = 821004, //不是队长
        ENM_MARRY_SYSTEM_PARTNER_STATUS_ERROR = 821026, //你的情人状态不对
        /// <summary>
        /// Some divorce codes repeat proposal conditions, such as not in a team, partner not found
        /// or too far away, under their own numbers, so a handler can tell which flow failed.
        /// </summary>
        ENM_MARRY_SYSTEM_BREAK_NOT_IN_TEAM = 822002, //未组队
        ENM_MARRY_SYSTEM_PARTNER_REJECT_BREAK_MARRY = 822004, //对象拒绝离婚
        ENM_MARRY_SYSTEM_YOU_REJECT_BRAEK_MARRY = 822005, //你拒绝离婚
        ENM_MARRY_SYSTEM_SURE_FORECD_RELIEVE = 822006, //强制离婚
        ENM_MARRY_SYSTEM_BREAK_MARRY_NOTIFY = 822007, //对你发起离婚申请
        ENM_MARRY_SYSTEM_BREAK_MARRY_IS_DEVELOPING = 822008, //离婚申请正在处理中
        ENM_MARRY_SYSTEM_BREAK_TEAM_NOT_TWO_MEMBER = 822009,
        ENM_MARRY_SYSTEM_BREAK_CONFIRM_TIME_OUT = 822010, //离婚申请确认超时
        ENM_MARRY_SYSTEM_BREAK_PARTNER_NOT_FOUND = 822011, //对方不存在
        ENM_MARRY_SYSTEM_BREAK_TOO_FRM_FROM_PARTNER = 822012, //离对方太远
        ENM_MARRY_SYSTEM_BREAK_SOMEONE_APPLY = 822013, //对方正在进行离婚操作
        ENM_MARRY_SYSTEM_BREAK_NOT_MARRIED_TEAMMATE = 822014, //不是情侣
        ENM_MARRY_SYSTEM_BREAK_NOT_MARRIED = 822015, //尚未结婚
        ENM_MARRY_SYSTEM_BREAK_PARTNER_NOT_MARRIED = 822016, //情侣尚未结婚
        ENM_MARRY_SYSTEM_BREAK_MARRY_TIME_ERR = 822017, //结婚时间不足
        ENM_MARRY_SYSTEM_BREAK_PARTNER_MARRY_TIME_ERR = 822018, //情侣结婚时间不足
        ENM_MARRY_SYSTEM_BREAK_PARTNER_NOT_ARGEE = 822019, //情侣未同意离婚
        ENM_MARRY_SYSTEM_BREAK_IN_FORCED_TIME = 822020, //强制离婚时间未到
        ENM_MARRY_SYSTEM_BREAK_MONEY_NOT_ENOUGH = 822021, //金钱不足
        ENM_MARRY_SYSTEM_BREAK_PARTNER_IN_FORCED_TIME = 822022, //对方强制离婚时间未到
        ENM_MARRY_SYSTEM_BREAK_SUB_GOLD_ERR = 822023,
        ENM_MARRY_SYSTEM_BREAK_FORCED_NOTIFY = 822024, //对方已经发起强制离婚通知
    };
}

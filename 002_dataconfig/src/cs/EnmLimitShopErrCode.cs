/*
 * Limited shop error codes, consecutive from 520202 to 520209. No success value is defined here,
 * so callers compare against these codes directly.
 */
namespace cs
{
    public enum EnmLimitShopErrCode
    {
        ENM_LIMITSHOP_LACK_OF_MONEY = 520202 , 	///< 余额足
        ENM_LIMITSHOP_BUY_MAX_NUM = 520203 , 	///< 购买类型达上限
        ENM_LIMITSHOP_OVER_ACT_TIME = 520204 , 	///< 超出活动时间范围
        ENM_LIMITSHOP_SYS_ERR = 520205 , 	///< 系统错误
        ENM_LIMITSHOP_LOW_VIP = 520206, ///<vip等级不足
        ENM_LIMITSHOP_NOT_OPEN = 520207, ///< 活动未开启
        ENM_LIMITSHOP_HAVE_GET_TODAY_AWARD = 520208, ///< 已领取今日奖励
        ENM_LIMITSHOP_BEYOND_MAX_DAY = 520209, ///< 请求时间已经不在活动时间范围（当前时间大于活动结束时间+7，在领取界面出现）
    }
}

namespace cs
{
    /// <summary>
    /// 错误码
    /// </summary>
    public enum EnmLimitGiftErrorCode
    {
        /// <summary>
        /// Zero is success. The failures are the consecutive codes 21500281 to 21500287.
        /// </summary>
        ENM_LIMIT_GIFT_ERR_OK = 0, ///< 成功
        ENM_LIMIT_GIFT_ERR_NOT_OPEN = 21500281, ///< 未开启
        ENM_LIMIT_GIFT_ERR_RECHARGE_POINT_ID = 21500282, ///< 充点id错误
        ENM_LIMIT_GIFT_ERR_GIFT_NOT_OPEN = 21500283, ///< 限时礼包未开启
        ENM_LIMIT_GIFT_ERR_NO_GIFT = 21500284, ///< 无此限时礼包
        ENM_LIMIT_GIFT_ERR_TIME_OUT = 21500285, ///< 超过领取时间
        ENM_LIMIT_GIFT_ERR_REWARD_ID = 21500286, ///< 领取id错误
        ENM_LIMIT_GIFT_ERR_MAX_COUNT = 21500287,///<领取的次数已达到上限
    }
}

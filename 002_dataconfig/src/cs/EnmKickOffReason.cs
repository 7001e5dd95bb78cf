namespace cs
{
    //被踢理由
    public enum EnmKickOffReason
    {
        ENM_KICK_OFF_REASON_UNKNOWN = 0, ///< 未知原因
        ENM_KICK_OFF_REASON_OLD_VERSION = 210021,///<否则客户端版本太旧需要升级  <客户端版本太低，请重启游戏，让系统更新最新版本>
        ENM_KICK_OFF_REASON_DUPLICATE = 210022,///<否则该账号在别的地方登陆  <该账号在别的地方登陆>
        /// <summary>
        /// The message fills five %d slots in this order: month, day, hour, minute and second of
        /// when the ban ends. The arguments must be passed in that order.
        /// </summary>
        ENM_KICK_OFF_REASON_FORBID = 20000005,///<账号被封，<您的账户被停封#r停止时间：%d 月 %d 日[%d 点 %d 分 %d 秒]>

        ENM_ANTI_ADDIC_UNDERAGE_TIMELIMITED = 1310001,///<未成年人时长超过限制  <您今天的游戏时间已达到上限，前往他处玩耍透透气>
        ENM_ANTI_ADDIC_UNDERAGE_NIGHT = 1310002,///<未成年人宵禁
        ENM_ANTI_ADDIC_UN_REALNAMED = 1310006,///<未实名认证超时离线  <您因长时间未进行实名信息认证而进入防沉迷系统，请尽快认证，避免影响游戏>
        ENM_KICL_OFF_REASON_ACCELERATE = 210024,///<客户端移动速度异常  <您的移动速度异常，请不要使用加速器玩游戏哦，这样很不公平>
        ENM_KICK_OFF_REASON_ERR_RECONNECT = 21400103, ///<过期重连通知客户端连接过期<重连信息(%s)已过期,请重新登录>
    }
}

/*
 * Assigns integer codes to notification kinds, using hex literals for 1 to 8 and decimal codes up
 * to 1710. The values are explicit, sparse and declared out of numeric order, so position in the
 * list carries no meaning.
 */
namespace cs
{
    public enum EnmNotifyTmpType
    {
        ENM_NOTIFY_TMP_TRAIN                                = 0x01,         //训练消息
        ENM_NOTIFY_TMP_TRAINED                              = 0x02,         //训练消息
        ENM_NOTIFY_TMP_FACTION_MEET                         = 0x03,         //帮派邀请消息
        ENM_NOTIFY_TMP_FACTION_NEWMEMBER                    = 0x04,         //帮派新成员
        ENM_NOTIFY_TMP_UNION_MEET                           = 0x05,         //有人邀请你加入帮派
        /// <summary>
        /// No member takes 0x06; this one is 7.
        /// </summary>
        ENM_NOTIFY_TMP_RANDOM_TEAM                          = 0x07,         //通知队长有玩家申请加入
        ENM_NOTIFY_WORLD_REDPACKET                          = 0x08,         //世界红包通知
        /// <summary>
        /// Decimal from here. The list gives 26, then 1102, then 29 and 35, so declaration order is
        /// not value order.
        /// </summary>
        ENM_NOTIFY_NEW_MAIL                                 = 26,         //有新的邮件消息
        ENM_NOTIFY_TMP_TEAM_ASSIST                          = 1102,         //有人主动求助
        ENM_NOTIFY_TMP_TREASURE_MAP                         = 29,         //宝图通知
        ENM_NOTIFY_TMP_SEVEN_CRIME                          = 35,         //七罪通知
        /// <summary>
        /// 1103 to 1105 directly follow the 1102 code above.
        /// </summary>
        ENM_NOTIFY_INVITE_JOIN_UNION						= 1103,	      //邀请加入联盟
        ENM_NOTIFY_INVITE_UNION_TRAIN						= 1104,	      //邀请联盟学堂挑战
        ENM_NOTIFY_REPLY_UNION_TRAIN						= 1105,	      //应邀联盟学堂挑战
        /// <summary>
        /// This block holds 1300 and 1301, then 1304, 1305 and 1309. No member has 1302, 1303 or
        /// 1306 to 1308.
        /// </summary>
        ENM_NOTIFY_TMP_CP_APPLY                             = 1300,       //CP申请推送
        ENM_NOTIFY_TMP_LUCKY_PERSON_APPLY					= 1301,       //幸运儿申请推送
        ENM_NOTIFY_TMP_CP_TRAIN                             = 1304,         //CP切磋邀请
        ENM_NOTIFY_TMP_CP_TRAINED                           = 1305,         //CP切磋回应
        ENM_NOTIFY_TMJD_ACCOUNT                             = 1309,         //体术之道计算推送
        ENM_NOTIFY_HUMAN_MAC_PVP							= 1401,
        ENM_NOTIFY_TMP_MASTER_TRAIN                         = 1500,         //师徒邀请切磋
        ENM_NOTIFY_TMP_MASTER_TRAINED                       = 1501,         //师徒回应切磋
        ENM_NOTIFY_TMP_PLATINUM_RANK_OPEN                   = 1601,         //铂金排行榜开启推送
        ENM_NOTIFY_DEMONWORLD_NPC_REFRESH                          = 1710,         //进入恶魔界通知
    };
}

/*
 * Three codes, 0 to 2; an unset value is ENM_NOTIFY_ALL_TO_PLAYER.
 */
namespace cs
{
    public enum EnmNotifyType
    {
        ENM_NOTIFY_ALL_TO_PLAYER            = 0,    //全服消息
        ENM_NOTIFY_SYSTEM_TO_PLAYER         = 1,    //系统到玩家
        ENM_NOTIFY_PLAYER_TO_PLAYER         = 2,    //玩家到玩家
    };
}

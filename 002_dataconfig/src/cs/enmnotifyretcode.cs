/*
 * Three codes, 0 to 2; an unset value is ENM_NOTIFY_COVER.
 */
namespace cs
{
    //系统消息处理
    public enum EnmNotifyRetCode
    {
        ENM_NOTIFY_COVER                            = 0,
        ENM_NOTIFY_APPEND                           = 1,
        ENM_NOTIFY_REFRESH                          = 2,
    };
}

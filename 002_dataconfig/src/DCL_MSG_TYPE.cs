/// <summary>
/// Kind of a queued received message: a reply to a request of ours, or a server push.
/// </summary>
public enum DCL_MSG_TYPE
{
    NONE = 0,
    REQ_RES,
    DISPATHCH,
}

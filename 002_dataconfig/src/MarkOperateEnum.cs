/// <summary>
/// Stage of a protocol message that ProtocolAnalyzeTool records.
/// </summary>
public enum MarkOperateEnum
{
    None = 0,
    SendInAdapterNormal,
    SendInAdapterResend,
    SendInCacheNormal,
    SendInCacheResend,
    SendInCacheNotifyNoRes,
    RcvInCache,
    ProcInFunc,
    ProcDone,
    Summary,
}

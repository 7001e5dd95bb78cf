/// <summary>
/// Direction of a packet that SendRecvTimeLogRecord counts.
/// </summary>
public enum SendRecvType
{
    Send,
    Recv,
}

using System.Collections.Generic;

/// <summary>
/// Counts the packets sent and received, with the time of the last one of each direction. Called
/// from the sender and receiver threads, so it locks.
/// </summary>
public class SendRecvTimeLogRecord
{
    private static readonly SendRecvTimeLogRecord s_Instance = new SendRecvTimeLogRecord();

    public static SendRecvTimeLogRecord Instance
    {
        get { return s_Instance; }
    }

    private readonly Dictionary<SendRecvType, long> m_Counts = new Dictionary<SendRecvType, long>();
    private readonly Dictionary<SendRecvType, System.DateTime> m_LastTimes = new Dictionary<SendRecvType, System.DateTime>();

    public void AddLog(SendRecvType type)
    {
        lock (m_Counts)
        {
            long n;
            m_Counts.TryGetValue(type, out n);
            m_Counts[type] = n + 1;
            m_LastTimes[type] = System.DateTime.Now;
        }
    }
}

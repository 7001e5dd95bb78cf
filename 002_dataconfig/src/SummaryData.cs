/// <summary>
/// Plain data holders for timing analysis. SummaryData is a set of integer counters, TimeRecStruct
/// is a clock stamp that can subtract another stamp, and AnalyzeData is one record holding
/// identifiers and several such stamps.
/// </summary>
public class SummaryData
{
    public int FPS;
    public int sendCostMSCount;
    public int sendStartCount;
    public int sendDoneCount;
    public int sendCacheMax;
    public int rcvCount;
    public int rcvCacheMax;
    public int procStartCount;
    public int procDoneCount;
    public int procCostMSCount;
};

public class TimeRecStruct
{
    public int hour;
    public int min;
    public int sec;
    public int millsec;
    public int frame;
    // -------------------------------------------
    public int GetDeltaMillseconds(TimeRecStruct trs)
    {
        int deltaHour = this.hour - trs.hour;
        int deltaMin = this.min - trs.min;
        int deltaSec = this.sec - trs.sec;
        int deltaMS = this.millsec - trs.millsec;
        return deltaHour * 60 * 60 * 1000 + deltaMin * 60 * 1000 + deltaSec * 1000 + deltaMS;
    }
    // -------------------------------------------
    public bool IsSet()
    {
        // True only when all five fields, frame included, are nonzero. A stamp such as
        // 10:00:05.000 has millsec 0 and reports false.
        return (this.hour != 0) && (this.min != 0) && (this.sec != 0) && (this.millsec != 0) && (this.frame != 0);
    }
};

// ---------------------------------------------
public class AnalyzeData
{
    public string desInfo;
    public uint cmdID;
    public MarkOperateEnum markOpType;
    public int cacheLength;
    public PeddingCacheEnum queType;
    public uint pkgSeqID;
    public long pkgLength;
    public SummaryData smd;
    public bool isBack;
    // -------
    public TimeRecStruct sendAdapterTime;
    //---------
    public TimeRecStruct rcvCacheTime;
    public int rcvCacheLength;
    //----------
    public TimeRecStruct procStartTime;
    public TimeRecStruct procDoneTime;
    //----------
    public TimeRecStruct timeStruct;
    // ----------
    public AnalyzeData()
    {
        // Only timeStruct is created here; the other stamp fields and smd stay null until
        // assigned.
        this.timeStruct = new TimeRecStruct();
    }
    /// <summary>
    /// Uses the same arithmetic as TimeRecStruct.GetDeltaMillseconds on the two records' timeStruct
    /// fields; ad must not be null.
    /// </summary>
    public int GetDeltaMillseconds(AnalyzeData ad)
    {
        int deltaHour = this.timeStruct.hour - ad.timeStruct.hour;
        int deltaMin = this.timeStruct.min - ad.timeStruct.min;
        int deltaSec = this.timeStruct.sec - ad.timeStruct.sec;
        int deltaMS = this.timeStruct.millsec - ad.timeStruct.millsec;
        return deltaHour * 60 * 60 * 1000 + deltaMin * 60 * 1000 + deltaSec * 1000 + deltaMS;
    }
}

/*
 * Records network protocol events (send, receive, process) as pooled AnalyzeData entries while
 * isStart is true. LogProtocolMsg fills one entry per event and adds it to a timeline list.
 * Whenever an event passes the next whole-second mark, a Summary entry with an FPS estimate and
 * the counters for that period goes in first. Send events are also tracked by sequence ID, so
 * later events for the same packet stamp their times onto the first record. Update must run each
 * frame to feed the frame-time ring buffers that the FPS estimate reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ProtocolAnalyzeTool
{
    private static ProtocolAnalyzeTool instance = null;
    public static ProtocolAnalyzeTool Instance {
        get {
            // Rebuilds the instance when it was created while isStart was false, which leaves its
            // collections null, and isStart has since become true.
            if(instance == null || (isStart && instance.analyzeDataStack == null))
            {
                instance = new ProtocolAnalyzeTool();
            }
            return instance;
        }
    }
    Stack<AnalyzeData> analyzeDataStack;
    List<AnalyzeData> timeLineAnalyzeDataList;
    List<AnalyzeData> lifeCycleAnalyzeDataList;
    Dictionary<uint, AnalyzeData> sendAnalyzeDic;

    /// <summary>
    /// Number of AnalyzeData objects created per pool fill, both in the constructor and whenever
    /// the pool runs out.
    /// </summary>
    int poolSize = 10000;
    public static bool isStart = false;

    int frameIndex = 0;

    /// <summary>
    /// Ring buffers indexed by Time.frameCount % 1000: frame delta time and the send time reported
    /// for that frame.
    /// </summary>
    float[] deltaArr = new float[1000];
    double[] sendTimeArr = new double[1000];

    /// <summary>
    /// Next whole-second mark; an event at or after it triggers a summary.
    /// </summary>
    DateTime dtDest;


    int sendStartCount = 0;
    int sendDoneCount = 0;
    int sendCacheMax = 0;
    int rcvCount = 0;
    int rcvCacheMax = 0;
    int procStartCount = 0;
    int procDoneCount = 0;
    int procCostMSCount = 0;

    AnalyzeData startProcAD = null;

    /// <summary>
    /// Serialises LogProtocolMsg calls, which may come from more than one thread.
    /// </summary>
    public static object lockobj = new object();


    /// <summary>
    /// Collections are allocated only if isStart is true when the instance is created; Instance
    /// recreates it once isStart becomes true.
    /// </summary>
    public ProtocolAnalyzeTool()
    {
        if(!isStart)
        {
            return;
        }
        analyzeDataStack = new Stack<AnalyzeData>();
        timeLineAnalyzeDataList = new List<AnalyzeData>();
        lifeCycleAnalyzeDataList = new List<AnalyzeData>();
        sendAnalyzeDic = new Dictionary<uint, AnalyzeData>();
        // Truncates now to the whole second, so the first logged event already emits a summary.
        // For example, creation at 12:00:05.730 sets 12:00:05.000.
        dtDest = DateTime.Now;
        int curms = dtDest.Millisecond;
        dtDest = dtDest.AddMilliseconds(-curms);
        for (int idx = 0; idx < poolSize; idx++)
        {
            analyzeDataStack.Push(new AnalyzeData());
        }
    }

    public void SetSendTimeArr(double val)
    {
        // Overwrites the current frame's slot instead of adding to it. If it is called before
        // Update in a frame, frameIndex still points at the previous frame.
        sendTimeArr[frameIndex] = val;
    }

    public void Update()
    {
        // Moves to this frame's slot and clears its send time, so each slot holds data from the
        // latest frame only.
        frameIndex = Time.frameCount % 1000;
        float deltaTime = Time.deltaTime;
        deltaArr[frameIndex] = deltaTime;
        sendTimeArr[frameIndex] = 0;
    }

    /// <summary>
    /// Walks back from the current frame, summing deltas until at least one second is covered, an
    /// empty slot is hit or 1000 frames are read. Slot 0 returns the frames counted; slot 1 returns
    /// the summed send time, truncated. For example, four frames of 0.25 s give 4.
    /// </summary>
    int[] CalcFrameCounter()
    {
        int[] retval = new int[2];
        int index = 0;
        int counter = 0;
        float totaltime = 0f;
        double sendTotalTime = 0;
        int fi = frameIndex;
        do{
            float ft = deltaArr[fi];
            double st = sendTimeArr[fi];
            sendTotalTime += st;
            totaltime += ft;
            counter++;
            // A zero delta marks a slot never written, or a zero-length frame; its frame is not
            // counted.
            if (ft == 0f || counter >= 1000) { break; }
            fi--;
            if (fi < 0)
            {
                fi = 999;
            }
            index++;
            
        } while (totaltime < 1);
        retval[0] = index;
        retval[1] = (int)sendTotalTime;
        return retval;
    }

    AnalyzeData GetAnalyzeData()
    {
        // When the pool is empty, it is refilled with poolSize new objects and the call repeats to
        // pop one.
        if(analyzeDataStack.Count == 0)
        {
            LuaInterface.Debugger.Log("===========================");
            LuaInterface.Debugger.Log("协议数据池为null，重新生成一批数据...");
            for (int idx = 0; idx < poolSize; idx++)
            {
                analyzeDataStack.Push(new AnalyzeData());
            }
            LuaInterface.Debugger.Log("统计数据池生成完成");
            LuaInterface.Debugger.Log("===========================");
            return GetAnalyzeData();
        }
        else
        {
            return analyzeDataStack.Pop();
        }
    }

    /// <summary>
    /// Returns an entry to the pool without clearing any fields.
    /// </summary>
    public void RcyAnalyzeData(AnalyzeData analyzeData)
    {
        analyzeDataStack.Push(analyzeData);
    }

    public void LogProtocolMsg(string info, uint cmdID, MarkOperateEnum opType, int queLen, PeddingCacheEnum queType, uint seqID, long pkgLen, bool isBack)
    {
        if (!isStart)
        {
            return;
        }
        lock (lockobj)
        {
            AnalyzeData ad = GetAnalyzeData();
            // The frame field stores the ring index, not the absolute frame count.
            DateTime dt = DateTime.Now;
            ad.timeStruct.hour = dt.Hour;
            ad.timeStruct.min = dt.Minute;
            ad.timeStruct.sec = dt.Second;
            ad.timeStruct.millsec = dt.Millisecond;
            ad.timeStruct.frame = frameIndex;
            ad.desInfo = info;
            ad.cmdID = cmdID;
            ad.markOpType = opType;
            ad.cacheLength = queLen;
            ad.queType = queType;
            ad.pkgSeqID = seqID;
            ad.pkgLength = pkgLen;
            ad.isBack = isBack;

            // The summary is built before this event is counted. The event therefore falls into
            // the new period, after ResetSummaryData.
            if (DateTime.Compare(dt, dtDest) >= 0)
            {
                int loopCountCounter = 0;
                do
                {
                    loopCountCounter++;
                    // Advances at most 499 seconds per call. After a longer gap the mark stays
                    // behind, and the next event emits another summary.
                    if(loopCountCounter >= 500)
                    {
                        break;
                    }
                    dtDest = dtDest.AddSeconds(1);
                } while (DateTime.Compare(dt, dtDest) >= 0);
                AnalyzeData sumaryAD = GetAnalyzeData();
                sumaryAD.markOpType = MarkOperateEnum.Summary;
                int[] frameCounter = CalcFrameCounter();
                SummaryData sd = new SummaryData()
                {
                    FPS = frameCounter[0],
                    sendCostMSCount = frameCounter[1],
                    sendStartCount = this.sendStartCount,
                    sendDoneCount = this.sendDoneCount,
                    sendCacheMax = this.sendCacheMax,
                    rcvCount = this.rcvCount,
                    rcvCacheMax = this.rcvCacheMax,
                    procStartCount = this.procStartCount,
                    procDoneCount = this.procDoneCount,
                    procCostMSCount = this.procCostMSCount,
                };
                sumaryAD.smd = sd;
                ProcTimelineAnalyzeData(sumaryAD);
                ResetSummaryData();
            }
            // Counting runs before the lifecycle step, so a ProcDone cost added there goes into
            // the period that has just been summarised.
            CalcSummaryData(ad);
            ProcTimelineAnalyzeData(ad);
            ProcLifeCycleAnalyzeData(ad);
        }
    }

    void CalcSummaryData(AnalyzeData ad)
    {
        
        // The three SendInCache kinds count as send starts and the two SendInAdapter kinds as send
        // completions. The send queue maximum is tracked across all five.
        switch (ad.markOpType)
        {
            case MarkOperateEnum.SendInCacheNormal:
                sendStartCount++;
                if (ad.cacheLength > sendCacheMax)
                {
                    sendCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.SendInCacheResend:
                sendStartCount++;
                if (ad.cacheLength > sendCacheMax)
                {
                    sendCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.SendInCacheNotifyNoRes:
                sendStartCount++;
                if (ad.cacheLength > sendCacheMax)
                {
                    sendCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.SendInAdapterNormal:
                sendDoneCount++;
                if (ad.cacheLength > sendCacheMax)
                {
                    sendCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.SendInAdapterResend:
                sendDoneCount++;
                if (ad.cacheLength > sendCacheMax)
                {
                    sendCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.RcvInCache:
                rcvCount++;
                if (ad.cacheLength > rcvCacheMax)
                {
                    rcvCacheMax = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.ProcInFunc:
                procStartCount++;
                break;
            case MarkOperateEnum.ProcDone:
                procDoneCount++;
                break;
            default:
                break;
        }
    }

    void ResetSummaryData()
    {
        sendStartCount = 0;
        sendDoneCount = 0;
        sendCacheMax = 0;
        rcvCount = 0;
        rcvCacheMax = 0;
        procStartCount = 0;
        procDoneCount = 0;
        // procCostMSCount is raised only by ProcDone handling in ProcLifeCycleAnalyzeData.
        procCostMSCount = 0;
    }

    void ProcTimelineAnalyzeData(AnalyzeData ad)
    {
        timeLineAnalyzeDataList.Add(ad);
    }

    void ProcLifeCycleAnalyzeData(AnalyzeData ad)
    {
        AnalyzeData tmpAD = null;
        // Only SendInCacheNormal opens a lifecycle record, keyed by pkgSeqID. The other handled
        // kinds stamp their time onto that record when the ID is known.
        switch (ad.markOpType)
        {
            case MarkOperateEnum.None:
                break;
            case MarkOperateEnum.SendInCacheNormal:
                if (!sendAnalyzeDic.ContainsKey(ad.pkgSeqID))
                {
                    sendAnalyzeDic.Add(ad.pkgSeqID, ad);
                }
                else
                {
                    // For a duplicate sequence ID, the first record is kept and the new one is
                    // only warned about.
                    UnityEngine.Debug.LogWarning("seqID error:" + ad.pkgSeqID);
                }
                break;
            case MarkOperateEnum.SendInCacheResend:
                break;
            case MarkOperateEnum.SendInCacheNotifyNoRes:
                break;
            case MarkOperateEnum.SendInAdapterNormal:
                if (sendAnalyzeDic.TryGetValue(ad.pkgSeqID, out tmpAD))
                {
                    tmpAD.sendAdapterTime = ad.timeStruct;
                }
                break;
            case MarkOperateEnum.SendInAdapterResend:
                break;
            case MarkOperateEnum.RcvInCache:
                if (sendAnalyzeDic.TryGetValue(ad.pkgSeqID, out tmpAD))
                {
                    tmpAD.rcvCacheTime = ad.timeStruct;
                    tmpAD.rcvCacheLength = ad.cacheLength;
                }
                break;
            case MarkOperateEnum.ProcInFunc:
                // Remembers the latest processing start, which the next ProcDone measures against.
                startProcAD = ad;
                if (sendAnalyzeDic.TryGetValue(ad.pkgSeqID, out tmpAD))
                {
                    tmpAD.procStartTime = ad.timeStruct;
                }
                break;
            case MarkOperateEnum.ProcDone:
                // The cost comes from AnalyzeData.GetDeltaMillseconds against the last ProcInFunc
                // entry. It is stored in pkgLength, so for ProcDone entries that field holds
                // milliseconds, not a size.
                int deltaMillseconds = ad.GetDeltaMillseconds(startProcAD);
                procCostMSCount += deltaMillseconds;
                ad.pkgLength = deltaMillseconds;
                if (sendAnalyzeDic.TryGetValue(ad.pkgSeqID, out tmpAD))
                {
                    tmpAD.procDoneTime = ad.timeStruct;
                }
                break;
            default:
                break;
        }
    }

    public List<AnalyzeData> GetTimeLineAnalyzeDataList()
    {
        // Returns the live list, so later events still append to it.
        return timeLineAnalyzeDataList;
    }

    public List<AnalyzeData> GetLifeCycleAnalyzeDataList()
    {
        // Appends every value now in sendAnalyzeDic to a list that is never cleared here. Each
        // call adds them again unless ClearDic ran in between.
        foreach(var keyval in sendAnalyzeDic)
        {
            lifeCycleAnalyzeDataList.Add(keyval.Value);
        }
        return lifeCycleAnalyzeDataList;
    }

    public void ClearDic()
    {
        sendAnalyzeDic.Clear();
    }
}

/*
 * Queues incoming network messages as pooled DCLMsg objects and processes them first-in, first-out
 * from OnUpdate. AddMsg and AddDispathchMsg take a DCLMsg from a static pool, fill it and append
 * it to the queue. OnUpdate handles each one, records its timing and size in ProtocolCountTool
 * when collection is started, returns it to the pool and removes it from the queue.
 */
using System;
using System.Collections.Generic;

public class MsgHandler
{
    private const uint MSG_HANDLE_PER_FRAME = 30; //每帧数量
    private const float MSG_HANDLE_TIME_THRESHOLD = 0.005f;   //每帧时间阈值

    public static DCLMsg Get()
    {
        return mDCLMsgPool.CreateObject<DCLMsg>();
    }

    public static void Recovery(DCLMsg data)
    {
        if (data == null) return;

        mDCLMsgPool.RecoverObject(data);
    }

    List<DCLMsg> mAllDCLMsg = new List<DCLMsg>();
    /// <summary>
    /// Static, so every MsgHandler instance draws from and recovers into this one pool.
    /// </summary>
    static Utility.SelfObjectPool<DCLMsg> mDCLMsgPool = new Utility.SelfObjectPool<DCLMsg>(50);

    public void AddMsg(Network.MsgInfo msgInfo, Network.CmdPack cmdPack)
    {
        DCLMsg dcl = MsgHandler.Get();
        dcl.Set(DCL_MSG_TYPE.REQ_RES, msgInfo, cmdPack);
        mAllDCLMsg.Add(dcl);
    }

    public void AddDispathchMsg(Network.CmdPack cmdPack)
    {
        DCLMsg dcl = MsgHandler.Get();
        dcl.Set(DCL_MSG_TYPE.DISPATHCH, null, cmdPack);
        mAllDCLMsg.Add(dcl);
    }

    //===================================Protocol-Timer============================================
    private float startTime;
    private Network.CmdPack _pack;
    private uint _cmdID;
    private long _length;
    //=======================================end==================================================
    public void OnUpdate(Network.Broadcast broadcastHelper)
    {
        // While a recording plays back, the queue is left untouched and keeps growing with new
        // messages.
        if (Network.RecordPlayer.IsPlaying)             //播放模式下不能处理消息
            return;
        int i = 0;
        while (mAllDCLMsg.Count > 0)
        {
            DCLMsg dcl = mAllDCLMsg[0];
            #region  start protocol  
            if (ProtocolCountTool.isStart)
            {
                startTime = UnityEngine.Time.realtimeSinceStartup;
                // The command ID and buffer length are read before HandleMsg, because HandleMsg
                // ends by resetting the CmdPack.
                _pack = dcl.GetCmdPack();
                _cmdID = _pack.cmdID;
                _length = _pack.msBuf.Length;
            }
            #endregion
            dcl.HandleMsg(broadcastHelper);

            #region  end protocol
            if (ProtocolCountTool.isStart)
            {
                // Elapsed seconds times Multiplemillisecond, floored: with 100000, 0.0023 s
                // becomes 230, in units of 10 microseconds.
                int timelen = (int)Math.Floor((UnityEngine.Time.realtimeSinceStartup - startTime) * ProtocolCountTool.Instance.Multiplemillisecond);

                if (ProtocolCountTool.Instance.CS_Collect_ENM_SMT_HANDLE_CMD)
                    ProtocolCountTool.Instance.PushCStatHandleCmd(1, (int)_length, timelen);
                if (ProtocolCountTool.Instance.CS_Collect_ENM_SMT_RECV_CMD_DETAIL)
                    ProtocolCountTool.Instance.PushCStatRecvCmdDetail(_cmdID, (int)_length, timelen);
            }
            #endregion

            Recovery(dcl);
            mAllDCLMsg.RemoveAt(0);
            // The check comes after handling and before the increment, so one call handles at most
            // 32 messages (i from 0 to 31).
            if (i > MSG_HANDLE_PER_FRAME)
                break;
            i++;
        }
    }

}

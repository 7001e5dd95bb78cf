/*
 * MsgInfo holds one outgoing request: sequence id, command id, body stream, C# callback, retry
 * budget and timeout. Send and Resend load it into a CmdPack, encode it with PackCodec and pass it
 * to TCPChnl. On a reply, HandleCallBack notifies the C# callback, the game recorder and the Lua
 * socket handler, while HandleTimeout reports a failure the same way. MsgInfoPool reuses MsgInfo
 * objects, and NetStateDetection turns the average of the last ten reply times into a
 * network-state level.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LuaInterface;
using System.Collections.Concurrent;
using UnityEngine;

namespace Network
{
    public class MsgInfo
    {
        /// <summary>
        /// Each Send or Resend subtracts one, and Resend refuses once the value is below zero. With
        /// 2: Send leaves 1, Resend leaves 0, Resend leaves -1, and the next Resend returns false.
        /// </summary>
        public int AutoReTryTimes {get { return m_AutoReTryTimes; } }
        private int m_AutoReTryTimes = 0;
        public uint uSeqId {  get { return m_uSeqId;} set { m_uSeqId = value;} }
        private uint m_uSeqId = 0;
        public uint uNotifySeqID { get { return m_uNotifySeqID; } set { m_uNotifySeqID = value;} }
        private uint m_uNotifySeqID = 0;

        public uint CmdId { get { return m_CmdId; } }
        private uint m_CmdId = 0;
        public float Timeout { get { return m_Timeout; } }
        private float m_Timeout = 0.0f;
        public bool NeedRes { get { return m_bNeedRes; } }
        private bool m_bNeedRes = false;
        public MemoryStream Msg { get { return m_Msg; } }
        private MemoryStream m_Msg = null;
        public CMsgDelegate Callback { get { return m_CallBack; } }
        private CMsgDelegate m_CallBack = null;
        public float SendTime { get; private set; }
        private bool hasBeenSent = false;
        private LuaState luaState;
        public bool HasBeenSent
        {
            get
            {
                return hasBeenSent;
            }
            set
            {
                hasBeenSent = value;
            }
        }
        
        /// <summary>
        /// Delegates to Set so that new and pooled instances are filled in the same way.
        /// </summary>
        public MsgInfo(uint uSeqId, uint cmdID, MemoryStream msg, CMsgDelegate callback, int retrytimes, float fTimeout, bool bNeedRes, uint uNotifySeqID)
        {
            Set(uSeqId, cmdID, msg, callback, retrytimes, fTimeout, bNeedRes, uNotifySeqID);
        }
        public void Set(uint uSeqId, uint cmdID, MemoryStream msg, CMsgDelegate callback, int retrytimes, float fTimeout, bool bNeedRes, uint uNotifySeqID)
        {
            m_uSeqId = uSeqId;
            m_CmdId = cmdID;
            m_Msg = msg;
            m_CallBack = callback;
            m_Timeout = fTimeout;
            // Set here so the value is defined from the start; Send and Resend stamp it again at
            // every transmission.
            SendTime = Time.realtimeSinceStartup;
            m_uNotifySeqID = uNotifySeqID;
            // Any timeout under one second, including 0, becomes 5 seconds; for example, 0.5 is
            // stored as 5.0.
            if (m_Timeout<1.0f)
            {
                m_Timeout = 5.0f;
            }

            m_bNeedRes = bNeedRes;
            m_AutoReTryTimes = retrytimes;

            // A non-null main Lua state is what makes HandleCallBack and HandleTimeout also notify
            // Lua.
            luaState = LuaClient.GetMainState();
        }
        /// <summary>
        /// Drops the stream and callback references before the object goes back to MsgInfoPool.
        /// SendTime and uNotifySeqID are left as they are, because Set overwrites them on reuse.
        /// </summary>
        public void Reset()
        {
            m_uSeqId = 0;
            m_CmdId = 0;
            m_Msg = null;
            m_CallBack = null;
            m_bNeedRes = false;
            m_AutoReTryTimes = 0;
            m_Timeout = 0;
            luaState = null;
            hasBeenSent = false;
        }

        /// <summary>
        /// Fills the shared pack, including the notify sequence id, and encodes it. It also marks
        /// the message as sent so that IsTimeOut starts checking it.
        /// </summary>
        public bool Send(CmdPack pack, PackCodec codec,TCPChnl tcpChnl, int peddingCount)
        {
            SendTime = Time.realtimeSinceStartup;
            pack.Set(CmdId, uSeqId, Msg, uNotifySeqID);
            MemoryStream sendStream = codec.PackData(pack, m_bNeedRes);
            m_AutoReTryTimes--;
            DebugSendMsg();
            hasBeenSent = true;
            return tcpChnl.SendData(sendStream);
        }

        /// <summary>
        /// Same path as Send, but the notify id is 0; PackData copies it into the header only when
        /// it is nonzero, so a resent header keeps NotifyMsgSeqID at 0.
        /// </summary>
        public bool Resend(CmdPack pack, PackCodec codec, TCPChnl tcpChnl, int peddingCount)
        {
            if (m_AutoReTryTimes < 0)
            {
                return false;
            }
            SendTime = Time.realtimeSinceStartup;
            uint uSendUnNotifyID = 0;
            pack.Set(CmdId, uSeqId, Msg, uSendUnNotifyID);
            MemoryStream sendStream = codec.PackData(pack, m_bNeedRes);
            m_AutoReTryTimes--;
            DebugSendMsg();
            return tcpChnl.SendData(sendStream);
        }

        /// <summary>
        /// Order: the C# callback with the reply and the original body, then recording if it is
        /// active, then the Lua socket handler for this channel with the command id, sequence id, 0
        /// and the reply bytes.
        /// </summary>
        public void HandleCallBack(MemoryStream RecvMsg, DataChnlType dataChnlType)
        {
            if (Callback != null)
            {
                Callback(CmdId, CMsgResult.NoError, RecvMsg, Msg);
            }

            if(GameRecorder.IsRecording)
            {
                GameRecorder.SaveData(CmdId, RecvMsg);
            }

            //如果注册lua处理回调 如果时game-chnl需要判断是否老推送到这个chnl
            if (luaState != null)
            {
                LuaFunction callback = DataChnl.GetOnSocket(dataChnlType);
                callback.BeginPCall();
                callback.Push(CmdId);
                callback.Push(uSeqId);
                callback.Push(0);
                callback.Push((LuaByteBuffer)RecvMsg);
                callback.PCall();
                callback.EndPCall();
            }
        }

        /// <summary>
        /// The C# callback gets a null reply; the Lua timeout function for the channel is called by
        /// name with the request body, the reason as an int and true.
        /// </summary>
        public void HandleTimeout( CMsgResult reason, DataChnlType chnlType)
        {
            if (Callback != null)
            {
                Callback(CmdId, reason, null, Msg);
            }

            if (luaState != null)
            {
                luaState.Call(DataChnl.GetStrOnSocketTimeout(chnlType), CmdId, uSeqId, (LuaByteBuffer)Msg, (int)reason, true);
            }
        }

        /// <summary>
        /// Example: SendTime 10.0 with timeout 5.0 reports a timeout only once CurTime is above
        /// 15.0.
        /// </summary>
        public bool IsTimeOut(float CurTime)
        {
            //没发出去的不考虑是否超时 因为还没发出去呢
            if (!hasBeenSent) {
                return false;
            }
            return SendTime + m_Timeout < CurTime;
        }

        /// <summary>
        /// Logs only when network logging is on for this command and the build is not a release
        /// build.
        /// </summary>
        private void DebugSendMsg()
        {
            if (RunMode.Instance.LogNetwork && RunMode.Instance.IsShowLog(m_CmdId)
                && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            { 
                Debugger.Log("send2srv cmdID:" + m_CmdId.ToString() + "  time:" + Time.time.ToString()+" seqNo:"+ uSeqId + "  leftTry:" + m_AutoReTryTimes.ToString());
            }
        }
    }
    
    /// <summary>
    /// Static stack of spare MsgInfo objects: New reuses the most recently returned one through
    /// Set, or constructs a new one when the stack is empty.
    /// </summary>
    public class MsgInfoPool
    {
        private static List<MsgInfo> m_list = new List<MsgInfo>();
        public static MsgInfo New(uint uSeqId, uint cmdID, MemoryStream msg, CMsgDelegate callback, int nRetryTimes, float fTimeout, bool bNeedRes, uint uNotifySeqID)
        {
            MsgInfo info = null;
            if (m_list.Count > 0)
	        {
                info = m_list[m_list.Count - 1];
                m_list.RemoveAt(m_list.Count - 1);
                info.Set(uSeqId, cmdID, msg, callback, nRetryTimes, fTimeout, bNeedRes, uNotifySeqID);
	        }else
	        {
                info = new MsgInfo(uSeqId, cmdID, msg, callback, nRetryTimes, fTimeout,bNeedRes,uNotifySeqID);
	        }
            return info;
        }
        /// <summary>
        /// Resets before storing, so pooled objects hold no stream or callback.
        /// </summary>
        public static void Delete(MsgInfo info)
        {
            info.Reset();
            m_list.Add(info);
        }

        public static void Clear()
        {
            m_list.Clear();
        }
    }

    public class NetStateDetection
    {
        private EnmNetState currentNetState;

        private List<float> usedTimesQueue = new List<float>();

        private List<float> tempUsedTimesQueue = new List<float>();

        /// <summary>
        /// The setter notifies Lua to refresh the network-state UI only when the level actually
        /// changes.
        /// </summary>
        public EnmNetState CurrentNetState
        {
            get
            {
                return this.currentNetState;
            }
            private set
            {
                if(value != currentNetState)
                {
                    currentNetState = value;
                    LuaNotifier.Instance.dispatchCmd("MSG_Refresh_NET_STATE_UI");
                }
            }
        }

        /// <summary>
        /// Round-trip time is the seconds between sendTime and now on the same realtimeSinceStartup
        /// clock.
        /// </summary>
        public void AddRecvSendPackTime(float sendTime, uint cmdID, uint seqNO)
        {
            float passTime = Time.realtimeSinceStartup - sendTime;
            usedTimesQueue.Add(passTime);
            updateState();
        }

        /// <summary>
        /// Keeps only the newest 10 samples, averages them and maps the average to a level. Every
        /// caller adds a sample before this runs, so the count is never zero here.
        /// </summary>
        private void updateState()
        {
            while (usedTimesQueue.Count > 10)
            {
                usedTimesQueue.RemoveAt(0);
            }

            float usedValue = 0.0f;
            tempUsedTimesQueue.Clear();
            for(int i = 0; i < usedTimesQueue.Count; i++)
            {
                tempUsedTimesQueue.Add(usedTimesQueue[i]);
            }

            while (tempUsedTimesQueue.Count > 0)
            {
                usedValue += tempUsedTimesQueue[0];
                tempUsedTimesQueue.RemoveAt(0);
            }
            EnmNetState state = EnmNetState.ENM_NET_STATE_INIT;
            float curPacketTime = usedValue / usedTimesQueue.Count;

            // (0, 0.15] is NICE, (0.15, 0.3) is MIDDLE, and anything else, including exactly 0.3
            // or a non-positive average, is BLOCK. For example, samples 0.1 and 0.2 average 0.15,
            // which is NICE.
            if (curPacketTime > 0 && curPacketTime <= 0.15f)
            {
                state = EnmNetState.ENM_NET_STATE_NICE;
            }
            else if (curPacketTime > 0.15f && curPacketTime < 0.3f)
            {
                state = EnmNetState.ENM_NET_STATE_MIDDLE;
            }
            else
            {
                state = EnmNetState.ENM_NET_STATE_BLOCK;
            }

            CurrentNetState = state;
        }
    }
}

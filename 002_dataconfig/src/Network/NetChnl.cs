using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Network
{
    /// <summary>
    /// One server channel: the TCP link with its codec, the request queues and the dispatch of what
    /// comes back. It lives on its own GameObject (CreateChnl) so the engine updates it every
    /// frame: each Update polls the link, matches received packets to the requests waiting for
    /// them (by sequence number) or hands them on as pushes, runs the message handler, and resends
    /// or times out requests that got no reply.
    /// On every (re)connect the login request set by SetLoginReq goes out first; the connect
    /// handlers hear of the connect with the login reply, and requests queued meanwhile (and those
    /// still unanswered from before a reconnect) are sent after it.
    /// </summary>
    public class NetChnl : MonoBehaviour
    {
        public delegate void DelegateOnNetChnlConnect(bool bSucc, int errcode, MemoryStream recvData, bool reConnect);

        private DelegateOnNetChnlConnect m_OnChnlConnect;
        private DelegateOnChnlClose m_OnChnlClose;

        private DataChnlType m_dataChnlType;
        private TCPChnl m_TCPChnl;
        private PackCodec m_PackCodec;
        private Broadcast m_Broadcast = new Broadcast();
        private MsgHandler m_MsgHandler = new MsgHandler();
        private NetStateDetection m_NetStateDetection = new NetStateDetection();
        private INetAlive m_NetAlive;

        // Requests sent and waiting for their reply, and requests not sent yet.
        private PackCacheQueue m_SentQueue = new PackCacheQueue();
        private PackCacheQueue m_WaitQueue = new PackCacheQueue();
        private CmdPack m_SendPack = new CmdPack();
        private Queue m_RecvQueue = new Queue();

        private uint m_uSeqID = 0;
        private uint m_uLoginCmdID = 0;
        private byte[] m_LoginReq = null;
        private bool m_bLogined = false;
        private bool m_bReconnect = false;
        private string m_strSrv = null;
        private int m_nPort = 0;
        private int m_nNetDelayTime = 0;

        public bool IsSolveProtoLoss { get; set; }

        public DelegateOnNetChnlConnect OnChnlConnect
        {
            get { return m_OnChnlConnect; }
            set { m_OnChnlConnect = value; }
        }

        public DelegateOnChnlClose OnChnlClose
        {
            get { return m_OnChnlClose; }
            set { m_OnChnlClose = value; }
        }

        public static NetChnl CreateChnl(DataChnlType chnlType)
        {
            GameObject go = new GameObject("NetChnl_" + chnlType);
            DontDestroyOnLoad(go);
            NetChnl chnl = go.AddComponent<NetChnl>();
            chnl.Init(chnlType);
            return chnl;
        }

        private void Init(DataChnlType chnlType)
        {
            m_dataChnlType = chnlType;
            m_Broadcast.dataChnlType = chnlType;
            m_PackCodec = new PackCodec();
            m_TCPChnl = new TCPChnl(m_PackCodec);
            m_TCPChnl.OnChnlConnect = OnTcpConnect;
            m_TCPChnl.OnChnlClose = OnTcpClose;
            if (chnlType == DataChnlType.GAME)
            {
                RecordPlayer.SetBroadcast(m_Broadcast);
            }
        }

        public bool Connect(string srv, int port)
        {
            m_strSrv = srv;
            m_nPort = port;
            m_bReconnect = false;
            m_bLogined = false;
            return m_TCPChnl.Connect(srv, port);
        }

        /// <summary>
        /// Connects again to the last address given to Connect.
        /// </summary>
        public bool Reconnect()
        {
            if (string.IsNullOrEmpty(m_strSrv))
            {
                return false;
            }
            m_bReconnect = true;
            m_bLogined = false;
            return m_TCPChnl.Connect(m_strSrv, m_nPort);
        }

        /// <summary>
        /// Closes the link. Unanswered requests stay queued and go out again after a Reconnect.
        /// </summary>
        public void Disconnect()
        {
            m_bLogined = false;
            if (m_NetAlive != null)
            {
                m_NetAlive.StopHello();
            }
            m_TCPChnl.Disconnect();
        }

        public void Destroy()
        {
            Disconnect();
            m_TCPChnl.UnInitialize();
            DropQueue(m_SentQueue);
            DropQueue(m_WaitQueue);
            m_Broadcast.ClearAll();
            m_OnChnlConnect = null;
            m_OnChnlClose = null;
            Destroy(gameObject);
        }

        private void DropQueue(PackCacheQueue queue)
        {
            MsgInfo info;
            while ((info = queue.Pop()) != null)
            {
                MemoryStreamPool.MainThreadMsPool.Delete(info.Msg);
                MsgInfoPool.Delete(info);
            }
        }

        private uint NextSeqID()
        {
            ++m_uSeqID;
            if (m_uSeqID == 0)
            {
                m_uSeqID = 1;
            }
            return m_uSeqID;
        }

        public uint SendMsg(uint cmdID, MemoryStream pbMemoryStream, CMsgDelegate callback, int retrytime, float timeout)
        {
            uint seqID = NextSeqID();
            Post(MsgInfoPool.New(seqID, cmdID, pbMemoryStream, callback, retrytime, timeout, true, 0));
            return seqID;
        }

        public void SendMsgNoRes(uint cmdID, MemoryStream pbMemoryStream)
        {
            // Sequence number 0 tells the server that no reply is wanted.
            Post(MsgInfoPool.New(0, cmdID, pbMemoryStream, null, 0, 0f, false, 0));
        }

        /// <summary>
        /// Sends a request again under its old sequence number; a copy still waiting is dropped.
        /// </summary>
        public void ResendMsg(uint cmdID, uint seqID, MemoryStream pbBuf, CMsgDelegate callback, int retrytime, float timeout)
        {
            MsgInfo old = m_SentQueue.Find(seqID);
            if (old != null)
            {
                m_SentQueue.Remove(old);
                MemoryStreamPool.MainThreadMsPool.Delete(old.Msg);
                MsgInfoPool.Delete(old);
            }
            Post(MsgInfoPool.New(seqID, cmdID, pbBuf, callback, retrytime, timeout, true, 0));
        }

        /// <summary>
        /// Answers a server push; the head carries the push's sequence number.
        /// </summary>
        public void ReplyNotifyNoRes(uint cmdID, uint uNotifySeqID, MemoryStream pbBuf)
        {
            Post(MsgInfoPool.New(0, cmdID, pbBuf, null, 0, 0f, false, uNotifySeqID));
        }

        private void Post(MsgInfo info)
        {
            if (m_bLogined && m_TCPChnl.IsConnected())
            {
                SendInfo(info);
            }
            else
            {
                m_WaitQueue.Push_Back(info);
            }
        }

        private void SendInfo(MsgInfo info)
        {
            if (info.HasBeenSent)
            {
                info.Resend(m_SendPack, m_PackCodec, m_TCPChnl, GetPackCacheCount());
            }
            else
            {
                info.Send(m_SendPack, m_PackCodec, m_TCPChnl, GetPackCacheCount());
            }

            if (info.NeedRes)
            {
                m_SentQueue.Push_Back(info);
            }
            else
            {
                MsgInfoPool.Delete(info);
            }
        }

        public void AddBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            m_Broadcast.AddBroadcastEventHander(cmdID, callback);
        }

        public void RemoveBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            m_Broadcast.RemoveBroadcastEventHander(cmdID, callback);
        }

        public uint GetCurSrvSysTime()
        {
            return m_PackCodec.srvTimeStamp;
        }

        public int GetNetState()
        {
            return (int)m_NetStateDetection.CurrentNetState;
        }

        public void EnabledEncrypt(bool b)
        {
            m_PackCodec.EnabledEncrypt(b);
        }

        public void SetSecretKey(byte[] key)
        {
            m_PackCodec.SetSecretKey(key);
        }

        public void SetCompressSize(uint compressSize)
        {
            m_PackCodec.SetCompressSize(compressSize);
        }

        public void SetLoginReq(uint cmdID, byte[] buf)
        {
            m_uLoginCmdID = cmdID;
            m_LoginReq = buf;
        }

        public void SetNetAlive(INetAlive alive)
        {
            if (m_NetAlive != null)
            {
                m_NetAlive.DelListener(OnTcpClose);
            }
            m_NetAlive = alive;
            if (m_NetAlive != null)
            {
                m_NetAlive.InitChnl(this);
                m_NetAlive.AddListener(OnTcpClose);
            }
        }

        public void SetBreakLineState()
        {
            m_TCPChnl.SetBreakLineState();
        }

        /// <summary>
        /// True while a request is waiting for its reply (the waiting indicator shows).
        /// </summary>
        public bool ShouldShowFlower()
        {
            return !m_SentQueue.IsEmpty();
        }

        public bool GetEChnlState()
        {
            return m_TCPChnl.IsConnected();
        }

        /// <summary>
        /// Round trip of the last answered request, in milliseconds.
        /// </summary>
        public int GetNetDelayTime()
        {
            return m_nNetDelayTime;
        }

        public int GetPackCacheCount()
        {
            return m_SentQueue.GetAll().Count + m_WaitQueue.GetAll().Count;
        }

        private void Update()
        {
            if (m_TCPChnl == null)
            {
                return;
            }
            m_TCPChnl.Update();

            m_RecvQueue.Clear();
            m_TCPChnl.GetRecvMsgQueue(m_RecvQueue);
            while (m_RecvQueue.Count > 0)
            {
                CmdPack pack = (CmdPack)m_RecvQueue.Dequeue();
                MsgInfo info = pack.seqNO != 0 ? m_SentQueue.Find(pack.seqNO) : null;
                if (info != null)
                {
                    m_SentQueue.Remove(info);
                    m_nNetDelayTime = (int)((Time.realtimeSinceStartup - info.SendTime) * 1000f);
                    m_NetStateDetection.AddRecvSendPackTime(info.SendTime, pack.cmdID, pack.seqNO);
                    m_MsgHandler.AddMsg(info, pack);
                }
                else
                {
                    m_MsgHandler.AddDispathchMsg(pack);
                }
                CmdPackPool.Recycle(pack);
            }
            m_MsgHandler.OnUpdate(m_Broadcast);

            CheckTimeout();
        }

        /// <summary>
        /// While connected, a request without a reply in time is sent again as long as its retries
        /// last, then reported to its sender as timed out.
        /// </summary>
        private void CheckTimeout()
        {
            if (!m_bLogined || !m_TCPChnl.IsConnected())
            {
                return;
            }
            float now = Time.realtimeSinceStartup;
            List<MsgInfo> all = new List<MsgInfo>(m_SentQueue.GetAll());
            for (int i = 0; i < all.Count; ++i)
            {
                MsgInfo info = all[i];
                if (!info.IsTimeOut(now))
                {
                    continue;
                }
                if (info.Resend(m_SendPack, m_PackCodec, m_TCPChnl, GetPackCacheCount()))
                {
                    continue;
                }
                m_SentQueue.Remove(info);
                info.HandleTimeout(CMsgResult.MsgTimeOut, m_dataChnlType);
                MemoryStreamPool.MainThreadMsPool.Delete(info.Msg);
                MsgInfoPool.Delete(info);
            }
        }

        private void OnTcpConnect(bool bSucc, int errcode, MemoryStream recvData)
        {
            if (!bSucc)
            {
                FireConnect(false, errcode != 0 ? errcode : (int)CMsgResult.NetworkError, new MemoryStream());
                return;
            }
            if (m_bLogined)
            {
                // Connect to the address already in use: the link and the login stand.
                FireConnect(true, 0, new MemoryStream());
                return;
            }
            if (m_NetAlive != null)
            {
                m_NetAlive.StartHello();
            }
            if (m_LoginReq == null)
            {
                OnLogined(new MemoryStream());
                return;
            }
            MemoryStream ms = MemoryStreamPool.MainThreadMsPool.New();
            MemoryStreamPool.WriteBytesToStream(ms, m_LoginReq);
            SendInfo(MsgInfoPool.New(NextSeqID(), m_uLoginCmdID, ms, OnLoginRes, 0, 0f, true, 0));
        }

        private void OnLoginRes(uint cmdID, CMsgResult result, MemoryStream recvMsg, MemoryStream sendMsg)
        {
            if (result != CMsgResult.NoError)
            {
                FireConnect(false, (int)result, new MemoryStream());
                return;
            }
            MemoryStream copy = new MemoryStream();
            recvMsg.Position = 0;
            recvMsg.CopyTo(copy);
            recvMsg.Position = 0;
            copy.Position = 0;
            OnLogined(copy);
        }

        private void OnLogined(MemoryStream loginRes)
        {
            m_bLogined = true;
            // Unanswered requests go out again first, in their old order, then the waiting ones.
            m_WaitQueue.CopyToFront(m_SentQueue);
            m_SentQueue.ClearAll();
            MsgInfo info;
            while ((info = m_WaitQueue.Pop()) != null)
            {
                SendInfo(info);
            }
            FireConnect(true, 0, loginRes);
        }

        private void FireConnect(bool bSucc, int errcode, MemoryStream recvData)
        {
            if (m_OnChnlConnect != null)
            {
                m_OnChnlConnect(bSucc, errcode, recvData, m_bReconnect);
            }
        }

        private void OnTcpClose(int errcode)
        {
            m_bLogined = false;
            if (m_NetAlive != null)
            {
                m_NetAlive.StopHello();
            }
            if (m_OnChnlClose != null)
            {
                m_OnChnlClose(errcode);
            }
        }
    }
}

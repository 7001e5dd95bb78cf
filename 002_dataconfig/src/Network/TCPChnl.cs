/*
 * One TCP connection with a sender thread and a receiver thread, driven by main-thread polling.
 * Connect starts an asynchronous connect and sets the state to starting, and the completion
 * callback only marks it connecting. The next Update call finishes the work by starting both
 * threads and firing OnChnlConnect. Update also turns a lost socket into a close with code 0.
 * Received packs reach m_msgBuffer from the receiver thread and are collected with
 * GetRecvMsgQueue, while SendData hands streams to the sender thread.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;

namespace Network
{
    public class TCPChnl
    {
        private const float CHECK_CONNECT_NORMAL = 0.2f;
        private const int MAX_QUEUE_LEN = 512;

        private TcpClient m_TcpClient;
        private ReceiverThread m_Receiver;
        private SenderThread m_Sender;
        private String m_strIP;
        private int m_nPort;
        private ENetStatus m_eChnlState = ENetStatus.csUnknown;
        private RingBuffer m_msgBuffer = new RingBuffer();
        private int m_CurQueueSel;      // 包队列选择器
        /// <summary>
        /// Static, so it counts TCPChnl instances created across the process rather than
        /// identifying this one.
        /// </summary>
        private static int m_nChnlID;
        private DelegateOnChnlConnect m_OnChnlConnect;
        private DelegateOnChnlClose m_OnChnlClose;
        public PackCodec m_packCodec;

        public TCPChnl(PackCodec packCodec)
        {
            Initialize();
            ++m_nChnlID;
            m_packCodec = packCodec;
        }

        private void Initialize()
        {
            m_strIP = "";
            m_nPort = 0;
            m_msgBuffer.Clear();
        }

        public void UnInitialize()
        {
            Disconnect();
            m_msgBuffer.Clear();
        }

        /// <summary>
        /// Must be called regularly; without it, a completed connect never leaves the connecting
        /// state and no threads start.
        /// </summary>
        public void Update(){
            if(m_TcpClient == null)
                return;
            if(m_eChnlState == ENetStatus.csConnecting)
                HandleOnConnect();
            if(!m_TcpClient.Connected && m_eChnlState == ENetStatus.csConnected)
            {
                // 断线
                m_eChnlState = ENetStatus.csClosed;
                // OnChnlClose is invoked without a null check here, in SetBreakLineState and after
                // a failed BeginConnect, so it must be assigned before connecting.
                m_OnChnlClose(0);
            }
        }
        //-----------------------------------------------------------------------------------------
        #region Interface
        // 说明：连接服务器
        public bool Connect(String srv, int port)
        {
            // A connect already in flight is refused. Once the callback has moved the state to
            // connecting, a new Connect proceeds and replaces the client.
            if(m_eChnlState == ENetStatus.csStarting)
            {
                Log("m_eChnlState == ENetStatus.csStarting");
                return false;
            }

            // 如果已存在m_TcpClient，则断开
            if(m_TcpClient != null)
            {
                // Asking again for the same live server keeps the connection and only repeats the
                // connect notification with success.
                if (m_TcpClient.Connected && m_strIP == srv && m_nPort == port) 
                {
                    if(m_OnChnlConnect != null)
                    {
                        m_OnChnlConnect(m_TcpClient.Connected, 0, null);
                    }

                    return true;
                }

                Disconnect();
            }
            
            m_eChnlState = ENetStatus.csStarting;

            // 判断IP类型是不是IPV6
            String ip = Ipv6Utility.GetIpV6(srv);
            // 如果是Ipv6,则创建Socket的时候用另外一个参数
            if (Ipv6Utility.IsIpv6Address(ip))
            {
                // An address that Ipv6Utility reports as IPv6 needs an IPv6 socket; other
                // addresses use the default constructor.
                m_TcpClient = new TcpClient(AddressFamily.InterNetworkV6);
            }
            else
            {
                m_TcpClient = new TcpClient();
            }
            
            DirectConnect(ip, port); 
            return true;
        }

        // 说明：关闭连接
        public void Disconnect()
        {
            // The socket is closed only while connected, but the threads are always flagged to
            // stop and every field is reset, so this also cancels a half-opened channel. Threads
            // are not joined; they exit at their next loop check.
            if (m_TcpClient != null && m_TcpClient.Connected)
            {
                Log("Disconnect ip=" + m_strIP + ": port=" + m_nPort);
                m_TcpClient.GetStream().Close();
                m_TcpClient.Close(); 
                m_TcpClient = null;
            }
            
            SetTerminateFlag();
            
            m_eChnlState = ENetStatus.csUnknown;
            m_TcpClient = null;
            m_Sender = null;
            m_Receiver = null;
            m_strIP = "";
            m_nPort = 0;
        }

        public bool IsConnected()
        {
            // True only after HandleOnConnect has started both threads and while the socket still
            // reports connected.
            return m_TcpClient != null && m_Sender != null && m_Receiver != null && m_TcpClient.Connected;
        }
		

        public void SetBreakLineState()
        {
            m_eChnlState = ENetStatus.csClosed;
            m_OnChnlClose(1);

        }

        //-----------------------------------------------------------------------------------------
		
		
        public bool SendData(MemoryStream ms)
        {
            // The stream is always given up: it returns to MainThreadMsPool when the channel is
            // down and goes to the sender otherwise.
            if (!IsConnected())
            {
                Network.MemoryStreamPool.MainThreadMsPool.Delete(ms, false, false);
                return false;
            }
            m_Sender.Send(ms);
            return true;
        }

        //-----------------------------------------------------------------------------------------
        #region Private
			
        public Queue GetRecvMsgQueue(Queue queMsg)
        {
            return m_msgBuffer.GetRecvMsg(queMsg);
        }

        private void OnRecvReply(Queue quePack)
        {
            // Runs on the receiver thread, not the main thread.
            m_msgBuffer.OnRecvReplay(quePack);
        }

        private void StartReceiveThread()
        {
            m_Receiver = new ReceiverThread(m_TcpClient.GetStream());
            m_Receiver.RecvReply = OnRecvReply;
            m_Receiver.PackCodec = m_packCodec;
            m_Receiver.Run();
        }

        private void StartSendThread()
        {
            m_Sender = new SenderThread(m_TcpClient.GetStream());
            m_Sender.Run();
        }

        private void SetTerminateFlag()
        {
            if(m_Sender != null)
            {
                m_Sender.SetTerminateFlag();
                m_Sender = null;
            }
            if(m_Receiver != null)
            {
                // Unhooking the callback first means a receiver still finishing its current loop
                // no longer passes packs into m_msgBuffer.
                m_Receiver.RecvReply -= OnRecvReply;
                m_Receiver.SetTerminateFlag();
                m_Receiver = null;
            }
            // 最好不要加Sleep(),这种东西要处理的就是确保线程跑路.
			
            Log("SetTerminateFlag------------------------------");
        }

        // 直连
        private void DirectConnect(String srv, int port)
        {
            Log("Connecting " + srv + ":" + port);
            try
            {
                // Stores the address returned by Ipv6Utility, which is the value the same-server
                // check in Connect compares with the next srv.
                m_strIP = srv;
                m_nPort = port;
                m_TcpClient.BeginConnect(m_strIP, m_nPort, OnConnect, null);
            }
            catch (Exception ex)
            {
                Log("DirectConnect catch (Exception)");
                Disconnect();
                // A synchronous BeginConnect failure resets the channel and reports close code 2.
                m_OnChnlClose(2);
            }
        }

        private void HandleOnConnect()
        {
            if (m_TcpClient.Connected)
            {
                Log("OnConnect  asr.AsyncState = " + m_TcpClient.Connected);
                m_eChnlState = ENetStatus.csConnected;
                
                // Messages left from an earlier connection are dropped before the new threads
                // start. OnChnlConnect below fires for success and failure alike.
                m_msgBuffer.Clear();
                m_CurQueueSel = 0;
                StartSendThread();
                StartReceiveThread();
            }
            else
            {
                m_eChnlState = ENetStatus.csClosed;
            }

            if(m_OnChnlConnect != null)
                m_OnChnlConnect(m_TcpClient.Connected, 0, null);
        }

        private void OnConnect(IAsyncResult asr)
        {
            // Runs on a thread-pool thread, so it only sets the state; the threads start later
            // from Update.
            m_eChnlState = ENetStatus.csConnecting;
            try { m_TcpClient.EndConnect(asr); } catch (Exception) { } // a refused connect leaves Connected false for HandleOnConnect
        }
        #endregion
        #endregion

        //=========================================================================================
        //--private local function-----------------------------------------------------------------
        private void Log(String str)
        {
            if (RunMode.Instance.LogNetwork && 
                !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log(str);
            }
        }

        public DelegateOnChnlConnect OnChnlConnect
        {
            get { return m_OnChnlConnect; }
            set { m_OnChnlConnect = value; }
        }

        public DelegateOnChnlClose OnChnlClose
        {
            get { return m_OnChnlClose; }
            set { m_OnChnlClose = value; }
        }
    }
}

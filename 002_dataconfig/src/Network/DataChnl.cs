/*
 * Wraps one NetChnl built for a given DataChnlType and forwards connect, send, resend, reply,
 * broadcast-handler and settings calls to it, mostly returning 0 or false or doing nothing when
 * the channel is absent. The Lua-facing variants copy the bytes of a LuaByteBuffer into a stream
 * from the main-thread MemoryStream pool before forwarding. Connect and close events raised by the
 * NetChnl are relayed through OnConnect and OnClose to subscriber delegates held here, with the
 * connect payload turned into a LuaByteBuffer. An INetAlive set while no channel exists is cached
 * and applied when Connect recreates the channel after Destroy.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Reflection;
using LuaInterface;
using DebuggerStackTrace = System.Diagnostics.StackTrace;


namespace Network
{
    public class DataChnl : IDataChnl
    {
        /// <summary>
        /// Created in the constructor, set to null by Destroy and recreated by the next Connect.
        /// </summary>
        NetChnl m_NetChnl = null;
        INetAlive m_NetAlive = null;
        /// <summary>
        /// Holds an INetAlive passed to SetNetAlive while m_NetChnl is null; cleared once it is
        /// applied to a channel, and by Destroy.
        /// </summary>
        INetAlive m_cacheNetAlive = null;
        /// <summary>
        /// Kept so Connect can recreate a channel of the same kind after Destroy has dropped the
        /// old one.
        /// </summary>
        DataChnlType m_dataChnlType;

        DelegateOnDatachnlConnect m_OnChnlConnect = null;
        DelegateOnChnlClose m_OnChnlClose = null;

        public DelegateOnDatachnlConnect OnChnlConnect { get => m_OnChnlConnect; set => m_OnChnlConnect = value; }
        public DelegateOnChnlClose OnChnlClose { get => m_OnChnlClose; set => m_OnChnlClose = value; }

        public DataChnl(DataChnlType chnlType)
        {
            m_dataChnlType = chnlType;
            m_NetChnl = NetChnl.CreateChnl(m_dataChnlType);
        }

        /// <summary>
        /// The channel is recreated here only if Destroy nulled it, and any cached INetAlive is
        /// applied before connecting. Event relays are hooked only when NetChnl.Connect returns
        /// true, so a failed attempt registers none.
        /// </summary>
        public bool Connect(string srv, int port)   //连接服务器
        {
            if(m_NetChnl == null)
            {
                m_NetChnl = NetChnl.CreateChnl(m_dataChnlType);
                if (m_cacheNetAlive != null)
                {
                    // The channel now exists, so SetNetAlive takes its forwarding branch, moving
                    // the cached object into m_NetAlive and clearing the cache.
                    SetNetAlive(m_cacheNetAlive);
                }
            }

            bool ret = m_NetChnl.Connect(srv, port);
            if (true == ret)
            {
                RegisterChnlEvent(m_NetChnl);
            }

            return ret;
        }

        /// <summary>
        /// Returns false when there is no channel, for example after Destroy; unlike Connect it
        /// neither recreates the channel nor registers the event relays.
        /// </summary>
        public bool Reconnect()   //网络掉线提示重连接口
        {
            if(m_NetChnl != null)
            {
                return m_NetChnl.Reconnect();
            }

            return false;
        }

        /// <summary>
        /// Drops the channel, both subscriber delegates and both INetAlive references, so a later
        /// Connect starts with a new channel, no subscribers and nothing cached.
        /// </summary>
        public void Destroy()
        {
            if (null != m_NetChnl)
            {
                m_NetChnl.Destroy();
                m_NetChnl = null;
            }
            m_OnChnlClose = null;
            m_OnChnlConnect = null;
            m_NetAlive = null;
            m_cacheNetAlive = null;
            PrintDebugLogInfo();
            
        }

        /// <summary>
        /// Unlike Destroy, the channel object is kept, but the relays are unhooked so its events no
        /// longer reach this object's subscribers; the next successful Connect hooks them again.
        /// </summary>
        public void Disconnect()  //主动断线
        {
            if (null != m_NetChnl)
            {
                m_NetChnl.Disconnect();
                UnRegisterChnlEvent(m_NetChnl);
            }
        }

        /// <summary>
        /// Returns whatever NetChnl.SendMsg returns, or 0 when there is no channel.
        /// </summary>
        public uint SendMsg(uint cmdID, MemoryStream pbMemoryStream,
            CMsgDelegate callback, int retrytime = 0, float timeout = 10.0f)
        {
            if (null != m_NetChnl)
                return m_NetChnl.SendMsg(cmdID, pbMemoryStream, callback, retrytime, timeout);
            return 0;
        }

        // 发送消息且不需要要服务器回包的情况
        public void SendMsgNoRes(uint cmdID, MemoryStream pbMemoryStream)
        {
            if (null != m_NetChnl)
                m_NetChnl.SendMsgNoRes(cmdID, pbMemoryStream);
        }

        /// <summary>
        /// A null Lua buffer or a missing channel both give 0; otherwise the bytes are copied into
        /// a pooled stream and sent with a null callback.
        /// </summary>
        public uint SendMsgFromLua(uint cmdID, LuaInterface.LuaByteBuffer luaStringBuffer, int retrytime = 0, float timeout = 10.0f)
        {
            if (luaStringBuffer.buffer != null)
            {
                byte[] bytes = luaStringBuffer.buffer;
              
                var pMs = MemoryStreamPool.MainThreadMsPool.New();
                MemoryStreamPool.WriteBytesToStream(pMs, bytes);

                if (null != m_NetChnl)
                    return m_NetChnl.SendMsg(cmdID, pMs, null, retrytime, timeout);
            }
            return 0;
        }

        // 发送消息且不需要要服务器回包的情况
        public void SendMsgFromLuaNoRes(uint cmdID, LuaInterface.LuaByteBuffer luaStringBuffer)
        {
            // Both the channel and the buffer are checked before a pooled stream is taken, so
            // nothing is drawn from the pool when either is missing.
            if (null != m_NetChnl && luaStringBuffer.buffer != null)
            {
                byte[] bytes = luaStringBuffer.buffer;

                var pMs = MemoryStreamPool.MainThreadMsPool.New("new 16");
                MemoryStreamPool.WriteBytesToStream(pMs, bytes);

                m_NetChnl.SendMsgNoRes(cmdID, pMs);
            }
        }

        /// <summary>
        /// Passes the caller's seqID through together with a null callback.
        /// </summary>
        public void ResendMsg(uint cmdID, uint seqID, MemoryStream pbBuf, int retrytime = 0, float timeout = 10.0f)
        {
            if (null != m_NetChnl)
                m_NetChnl.ResendMsg(cmdID, seqID, pbBuf, null, retrytime, timeout);
        }

        public void ResendMsgFromLua(uint cmdID, uint seqID, LuaInterface.LuaByteBuffer luaStringBuffer, int retrytime = 0, float timeout = 10.0f)
        {
            if (null != m_NetChnl && luaStringBuffer.buffer != null)
            {
                byte[] bytes = luaStringBuffer.buffer;

                var pMs = MemoryStreamPool.MainThreadMsPool.New();
                MemoryStreamPool.WriteBytesToStream(pMs, bytes);

                m_NetChnl.ResendMsg(cmdID, seqID, pMs, null, retrytime, timeout);
            }
        }

        public void ReplyNotifyNoRes(uint cmdID, uint uNotifySeqID, MemoryStream pbBuf)
        {
            m_NetChnl.ReplyNotifyNoRes(cmdID, uNotifySeqID, pbBuf);
        }

        public void ReplyNotifyFromLuaNoRes(uint cmdID, uint uNotifySeqID, LuaInterface.LuaByteBuffer luaStringBuffer)
        {
            if (null != m_NetChnl && luaStringBuffer.buffer != null)
            {
                byte[] bytes = luaStringBuffer.buffer;

                var pMs = MemoryStreamPool.MainThreadMsPool.New();
                MemoryStreamPool.WriteBytesToStream(pMs, bytes);

                m_NetChnl.ReplyNotifyNoRes(cmdID, uNotifySeqID, pMs);
            }
        }

        /// <summary>
        /// With no channel the registration is dropped without notice; it is not cached the way an
        /// INetAlive is.
        /// </summary>
        public void AddBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            if (null != m_NetChnl)
                m_NetChnl.AddBroadcastEventHander(cmdID, callback);
        }

        public void RemoveBroadcastEventHander(uint cmdID, CMsgDelegate callback)
        {
            if (null != m_NetChnl)
                m_NetChnl.RemoveBroadcastEventHander(cmdID, callback);
        }

        /// <summary>
        /// Removing before adding keeps at most one copy of the same delegate, so calling this
        /// twice does not make the handler fire twice.
        /// </summary>
        public void AddCloseEventHander(DelegateOnChnlClose callback)
        {
            m_OnChnlClose -= callback;
            m_OnChnlClose += callback;
        }

        public void RemoveCloseEventHander(DelegateOnChnlClose callback)
        {
            m_OnChnlClose -= callback;
        }

        /// <summary>
        /// Same remove-then-add step as for close handlers, so a handler is invoked at most once
        /// per connect event.
        /// </summary>
        public void AddConnectEventHander(DelegateOnDatachnlConnect callback)
        {
            m_OnChnlConnect -= callback;
            m_OnChnlConnect += callback;
        }

        public void RemoveConnectEventHander(DelegateOnDatachnlConnect callback)
        {
            m_OnChnlConnect -= callback;
        }

        /// <summary>
        /// Gives 0 when there is no channel.
        /// </summary>
        public uint GetCurSrvSysTime()
        {
            if (null != m_NetChnl)
                return m_NetChnl.GetCurSrvSysTime();
            else
                return 0;
        }

        /// <summary>
        /// Gives 0 when there is no channel.
        /// </summary>
        public int GetNetState()
        {
            if (null != m_NetChnl)
                return m_NetChnl.GetNetState();
            else
                return 0;
        }

        public void EnabledEncrypt(bool b)
        {
            if (null != m_NetChnl)
                m_NetChnl.EnabledEncrypt(b);
        }

        public void SetSecretKey(byte[] key)
        {
            if (null != m_NetChnl)
                m_NetChnl.SetSecretKey(key);
        }

        public void SetCompressSize(uint compressSize)
        {
            if (null != m_NetChnl)
                m_NetChnl.SetCompressSize(compressSize);
        }

        /// <summary>
        /// The buffer is passed on as it is, null included; SetSecretKey checks only for the
        /// channel.
        /// </summary>
        public void SetSecretKeyFromLua(LuaInterface.LuaByteBuffer luaStringBuffer)
        {
            byte[] bytes = luaStringBuffer.buffer;
            SetSecretKey(bytes);
        }

        public void SetLoginReq(uint cmdID, byte[] buf)
        {
            if (null != m_NetChnl)
                m_NetChnl.SetLoginReq(cmdID, buf);
        }

        /// <summary>
        /// As with the secret key, the Lua buffer is not checked for null before it is forwarded.
        /// </summary>
        public void SetLoginReqForLua(uint cmdID, LuaInterface.LuaByteBuffer luaStringBuffer)
        {
            byte[] bytes = luaStringBuffer.buffer;

            if (null != m_NetChnl)
                m_NetChnl.SetLoginReq(cmdID, bytes);
        }

        /// <summary>
        /// With a channel, the object is stored, forwarded and the cache cleared; without one it is
        /// only cached, so GetNetAlive keeps returning the earlier value until Connect applies it.
        /// </summary>
        public void SetNetAlive(INetAlive alive)
        {
            if (null != m_NetChnl)
            {
                m_NetAlive = alive;
                m_cacheNetAlive = null;
                m_NetChnl.SetNetAlive(m_NetAlive);
            }
            else
            {
                m_cacheNetAlive = alive;
            }
        }

        public INetAlive GetNetAlive()
        {
            return m_NetAlive;
        }

        public void SetBreakLineState()
        {
            if (null != m_NetChnl)
                m_NetChnl.SetBreakLineState();
        }

        /// <summary>
        /// Without a channel this logs the debug warning and answers false.
        /// </summary>
        public bool ShouldShowFlower()
        {
            if (null == m_NetChnl)
            {
                PrintDebugLogInfo();
                return false;
            }
                
            return m_NetChnl.ShouldShowFlower();
        }

        /// <summary>
        /// Each Remove runs before its Combine so that repeated successful Connect calls on the
        /// same channel leave a single relay; Delegate.Remove matches by target and method, so the
        /// freshly built delegate finds the earlier one.
        /// </summary>
        void RegisterChnlEvent(NetChnl pChnl)
        {
            if (null == pChnl) return;

            pChnl.OnChnlConnect = (NetChnl.DelegateOnNetChnlConnect)Delegate.Remove(pChnl.OnChnlConnect, new NetChnl.DelegateOnNetChnlConnect(OnConnect));
            pChnl.OnChnlConnect = (NetChnl.DelegateOnNetChnlConnect)Delegate.Combine(pChnl.OnChnlConnect, new NetChnl.DelegateOnNetChnlConnect(OnConnect));


            pChnl.OnChnlClose = (DelegateOnChnlClose)Delegate.Remove(pChnl.OnChnlClose, new DelegateOnChnlClose(OnClose));
            pChnl.OnChnlClose = (DelegateOnChnlClose)Delegate.Combine(pChnl.OnChnlClose, new DelegateOnChnlClose(OnClose));

        }

        void UnRegisterChnlEvent(NetChnl pChnl)
        {
            if (null == pChnl) return;

            pChnl.OnChnlConnect = (NetChnl.DelegateOnNetChnlConnect)Delegate.Remove(pChnl.OnChnlConnect, new NetChnl.DelegateOnNetChnlConnect(OnConnect));
            pChnl.OnChnlClose = (DelegateOnChnlClose)Delegate.Remove(pChnl.OnChnlClose, new DelegateOnChnlClose(OnClose));
        }

        /// <summary>
        /// Forwards the channel's error code unchanged to every subscriber.
        /// </summary>
        void OnClose(int errcode)
        {
            if(m_OnChnlClose != null)
                m_OnChnlClose(errcode);
        }

        /// <summary>
        /// Subscribers are called only when recvData is non-null; if it is null the connect result,
        /// success or failure, is not relayed. A stream holding 3 bytes becomes a LuaByteBuffer
        /// over a 3-byte copy made by ToArray.
        /// </summary>
        void OnConnect(bool bSucc, int errcode, MemoryStream recvData, bool reConnect)
        {
            if (m_OnChnlConnect != null && null != recvData)
            {
                var buf = new LuaByteBuffer(recvData.ToArray());
                m_OnChnlConnect(bSucc, errcode, buf, reConnect);
            }
        }

        /// <summary>
        /// Builds one text line per frame of the current stack, with file names and line numbers
        /// requested through StackTrace(true); the fixed warning is logged whenever at least one
        /// frame was read.
        /// </summary>
        public void PrintDebugLogInfo()
        {
            string strExceptionInfo = null;

            System.Diagnostics.StackFrame[] sf = new System.Diagnostics.StackTrace(true).GetFrames();


            for (int i = 0; i < sf.Length; i++)
            {
                strExceptionInfo += "\r\n" +
                " FileName = " + sf[i].GetFileName() +
                " fullname = " + sf[i].GetMethod().DeclaringType.FullName +
                " function = " + sf[i].GetMethod().Name +
                " FileLineNumber = " + sf[i].GetFileLineNumber();
            }

            if (strExceptionInfo != null)
            {
                LuaInterface.Debugger.LogWarning("============== DataChnl is null ==============>>>>>>");
            }
        }

        /// <summary>
        /// SOCIAL picks the social socket function from the LuaClient singleton; every other
        /// channel type uses the default one.
        /// </summary>
        public static LuaFunction GetOnSocket(DataChnlType dataChnlType)
        {
            LuaFunction func = null;

            if (dataChnlType == DataChnlType.SOCIAL)
            {
                func = LuaClient.Instance.GetOnSocketSocialFunc();
            }
            else
            {
                func = LuaClient.Instance.GetOnSocketFunc();
            }

            return func;
        }

        /// <summary>
        /// Same SOCIAL split as GetOnSocket, here yielding the Lua name of the timeout handler.
        /// </summary>
        public static string GetStrOnSocketTimeout(DataChnlType dataChnlType)
        {
            string strRetVal = null;

            if (dataChnlType == DataChnlType.SOCIAL)
            {
                strRetVal = "NetworkSocialMgr.OnSocketTimeout";
            }
            else
            {
                strRetVal = "NetworkMgr.OnSocketTimeout";
            }

            return strRetVal;
        }

        /// <summary>
        /// This and the next two getters read straight from the channel with no fallback value.
        /// </summary>
        public bool GetCurEChnlState()
        {
            return m_NetChnl.GetEChnlState();
        }

        public int GetCurNetDelayTime()
        {
            return m_NetChnl.GetNetDelayTime();
        }

        public int GetCurPackCacheCount()
        {
            return m_NetChnl.GetPackCacheCount();
        }

        // 是否开启低频率协议的重传
        public void SetIsSolveProtoLoss(bool value)
        {
            m_NetChnl.IsSolveProtoLoss = value;
        }
    }
}

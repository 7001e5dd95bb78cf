/*
 * Background reader that turns the raw TCP byte stream into CmdPack objects. Each loop of Main
 * appends the available bytes to a fixed 512 KB buffer and cuts complete outer frames off its
 * front. The PackCodec decrypts and decompresses each frame, and the result is split into child
 * records. A CmdPack is queued for each record the codec accepts, and the queue is then handed to
 * RecvReply on this same thread. The loop ends when the terminate flag is set or a stream read
 * throws.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Network
{
    internal class ReceiverThread : NetThread
    {
        public delegate void CallbackRecvReply(Queue quePack); //回调

        /// <summary>
        /// 524288 bytes is the receive buffer size, so a frame plus its 4-byte prefix can never be
        /// larger than this.
        /// </summary>
        private const uint MAX_LEN_CLI_PKG_DATA = 524288;
        /// <summary>
        /// Scanning waits for at least 15 buffered bytes; shorter data is left until more arrives.
        /// </summary>
        private const uint m_MinPacketSize = 4 + 11;
        
        // 为了不要再分配内存消耗了
        private byte[] m_RecBuf;
        private int m_RecBufOffset = 0;

        /// <summary>
        /// Synchronized and also locked for each enqueue. The same queue object is passed to the
        /// callback, so the consumer works on this instance directly.
        /// </summary>
        private Queue m_ThreadSafeQueue;

        // 为了不要再分配内存消耗了
        private int mFirst4B  = 0;
        private int mCurPackCount = 0;
        private int MAX_PACK_COUNT = 1024;
        private int mSeek = 0;
        private int mMemeryStreamMaxLen = 0;
        private int mChildPkgHeadLen = 0;
        private int mChildPkgBodyLen = 0;
        
        private PackCodec m_PackCodec;

        private CallbackRecvReply OnRecvReply;

        private bool m_StreamFailed = false;

        public ReceiverThread(NetworkStream stream) : base(stream)
        {
            m_RecBufOffset = 0;
            m_RecBuf = new byte[MAX_LEN_CLI_PKG_DATA];
            m_ThreadSafeQueue = Queue.Synchronized(new Queue());
        }

        public PackCodec PackCodec
        {
            set { m_PackCodec = value; }
        }

        public CallbackRecvReply RecvReply
        {
            get { return OnRecvReply; }
            set { OnRecvReply = value; }
        }

        protected override void Main()
        {
            bool bLog = RunMode.Instance.LogNetwork && 
                !BuildManifestUtility.GetBuildManifest().IsReleaseVer;
            if (bLog)
            {
                UnityEngine.Debug.Log("ReceiverThread.Main : Begin");
            }

            while (!IsTerminateFlagSet() && !m_StreamFailed)
            {
                ReadFromStream();
                ScanPackets();
                ProcPackets();
            }
            
            if (RunMode.Instance.LogNetwork && 
                !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                UnityEngine.Debug.Log("ReceiverThread.Main : End");
            }
        }

        protected void ReadFromStream()
        {
            try
            {
                // Reads append after the bytes still waiting from the previous round, up to the
                // free space left in m_RecBuf.
                if (NetStream.CanRead && NetStream.DataAvailable)
                {
                    // 这样做是追加型的内存拷贝的
                     m_RecBufOffset += NetStream.Read(m_RecBuf, m_RecBufOffset, 
                        m_RecBuf.Length - m_RecBufOffset);
                }
                else
                {
                    // Sleeping 5 ms when nothing is readable keeps the loop from spinning.
                    Thread.Sleep(5);
                }
            }
            catch (Exception errMsg1)
            {
                // Any read error stops Main after the current round; the only report is the
                // optional log warning.
                m_StreamFailed = true;
                if (RunMode.Instance.LogNetwork && 
                    !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogWarning("ReceiverThread.ReadFromStream : " + errMsg1);
                }
            }
        }

        protected void ScanPackets()
        {
            while(m_RecBufOffset >= m_MinPacketSize && !IsTerminateFlagSet())
            {
                
                // The frame prefix is big-endian: the high 24 bits are the frame length without
                // the prefix, and the low 8 bits are the codec type. Bytes 00 00 10 01 give
                // 0x00001001, so nLen is 16, the type is 1, and the full frame needs 20 buffered
                // bytes.
                mFirst4B = BitConverter.ToInt32(m_RecBuf, 0);
                mFirst4B = IPAddress.NetworkToHostOrder(mFirst4B);

                // 长度
                int nLen = (mFirst4B >> 8) & 0xffffff;
 				
                // An oversized length cannot fit in the buffer, so everything buffered is
                // discarded and scanning resumes with the next bytes read, which may start
                // mid-frame. A frame that is only incomplete stops the scan until more data
                // arrives.
                if (nLen + 4 > MAX_LEN_CLI_PKG_DATA)
                {
                    m_RecBufOffset = 0;
                    
                    if (RunMode.Instance.LogNetwork && 
                        !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        // 包太长
                        UnityEngine.Debug.LogWarning(
                            "dwPkgLen:" + nLen + ", max length:" + MAX_LEN_CLI_PKG_DATA);
                    }
                    break;
                }

                // 未读完,等待后续
                if (m_RecBufOffset < nLen + 4)
                {
                    if (RunMode.Instance.LogNetwork && 
                        !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        UnityEngine.Debug.LogWarning(
                            "m_RecBufOffset:" + m_RecBufOffset + ", pkg length:" + nLen);
                    }
                    break;
                }
					
                // 读出完整的一个包来
                SendRecvTimeLogRecord.Instance.AddLog(SendRecvType.Recv);

                MemoryStream msBuf = 
                    Network.MemoryStreamPool.RecvThreadMsPool.New("");
                msBuf.Position = 0;
                msBuf.Write(m_RecBuf, 4, nLen);

                // The codec may return a different stream or null. A null result drops the frame,
                // whose bytes are still consumed below.
                msBuf = m_PackCodec.DecryptDecompressData(msBuf, 
                    (uint) (mFirst4B & 0xff));
                
                // 此处可以判定如果msBuf为NULL则报文不正确
                if (msBuf != null)
                {
                    mSeek = 0;
                    mMemeryStreamMaxLen = (int) msBuf.Length;
                    mChildPkgHeadLen = 0;
                    mChildPkgBodyLen = 0;
                    mCurPackCount = 0;
                    
                    // Allows up to 1025 child records per frame, because the count is checked from
                    // 0 before each record. Any bytes after that limit are ignored.
                    while (mSeek < mMemeryStreamMaxLen && mCurPackCount <= MAX_PACK_COUNT)
                    {
                        // head是需要再扫描一遍的
                        if (mMemeryStreamMaxLen - mSeek < 4)
                        {
                            break;
                        }
						
                        // The child prefix is big-endian: the low 8 bits are the head length, and
                        // the high 24 bits are the combined head plus body length. 0x00002008
                        // means an 8-byte head and a 24-byte body, and the next record starts 36
                        // bytes later.
                        mFirst4B = BitConverter.ToInt32(
                            msBuf.GetBuffer(), (mSeek));
                        mFirst4B = IPAddress.NetworkToHostOrder(mFirst4B);
                        mChildPkgHeadLen = (mFirst4B & 0xff);
                        mChildPkgBodyLen =  (((mFirst4B>>8) & 0xffffff));  

                        // A head longer than its record, or a record running past the frame, stops
                        // parsing for the rest of this frame; records already queued stay queued.
                        if (mChildPkgHeadLen > mChildPkgBodyLen ||
                            mChildPkgBodyLen > mMemeryStreamMaxLen - mSeek - 4)
                        {
                            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            {
                                UnityEngine.Debug.Log(
                                    "recv PKG error!");
                            }
                            break;
                        }

                        // 组装出CmdPack
                        Network.CmdPack pack = 
                            Network.CmdPackPool.GetCmdPack();

                        MemoryStream msHead = 
                            Network.MemoryStreamPool.RecvThreadMsPool.New("");  
                        MemoryStream msBody = 
                            Network.MemoryStreamPool.RecvThreadMsPool.New("");
                        // The head and body are copied into separate pooled streams for
                        // FillCmdPackData.
                        msHead.Write(msBuf.GetBuffer(), mSeek + 4, mChildPkgHeadLen);
                        msBody.Write(msBuf.GetBuffer(), 
                            mSeek + 4 + mChildPkgHeadLen, 
                            mChildPkgBodyLen - mChildPkgHeadLen);
                        
                        // Only packs the codec fills successfully reach the queue; a failed pack
                        // is logged in non-release builds and not queued.
                        if (m_PackCodec.FillCmdPackData(msHead, msBody, pack)) // body中为一个字节流
                        {
                            lock (m_ThreadSafeQueue)
                            {
                                if (ProtocolCountTool.isStart && ProtocolCountTool.Instance.CS_Collect_ENM_SMT_THREAD_RECV == true)
                                {
                                    ProtocolCountTool.Instance.PushCStatThreadRecv(pack.cmdID, (int)pack.msBuf.Length);
                                }
                                m_ThreadSafeQueue.Enqueue(pack);
                            }
                        }
                        else
                        {
                            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            {
                                UnityEngine.Debug.Log(
                                    "recv PKG error!");
                            }
                        }
                        
                        // The head stream goes back to the pool once FillCmdPackData has read it.
                        Network.MemoryStreamPool.RecvThreadMsPool.Delete(msHead, 
                            false, false);
                        
                        mSeek += 4 + mChildPkgBodyLen;
                        ++mCurPackCount;
						
                    }
                    Network.MemoryStreamPool.RecvThreadMsPool.Delete(msBuf, 
                        true, true);
                }
                
                // Moves the unread tail to the front, so the next frame always starts at offset 0,
                // where the prefix read at the loop top expects it. With 50 buffered bytes and a
                // 20-byte frame, 30 bytes move to the front.
                int nReadBufLen = nLen + 4; // 往前挪
				
                if (m_RecBufOffset > nReadBufLen)
                {
                    Array.Copy(m_RecBuf, nReadBufLen, m_RecBuf, 0, m_RecBufOffset - nReadBufLen);
                    
                    m_RecBufOffset -= nReadBufLen;
                }
                else
                {
                    m_RecBufOffset = 0;
                }
            }
        }

        protected void ProcPackets()
        {
            // Runs the callback on this thread whenever the queue holds packs; any packs the
            // callback does not dequeue stay for the next round.
            if (OnRecvReply != null && m_ThreadSafeQueue.Count > 0)
            {
                OnRecvReply(m_ThreadSafeQueue);
            }
        }
    }
}

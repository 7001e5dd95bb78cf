/*
 * Background writer for outgoing messages. Send copies a caller's stream into a send-pool stream,
 * returns the original to the main-thread pool and queues the copy. Main polls that queue every 5
 * ms and writes and flushes each stream to the socket in queue order. Each written stream then
 * goes back to the send pool. Messages over 64 KB are dropped at Send.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Network
{
    class SenderThread : NetThread
    {
        private const int MAX_LEN_CLI_PKG_DATA = 65536;
        private Queue m_ThreadSafeQueue;

        public SenderThread(NetworkStream stream) : base(stream)
        {
            m_ThreadSafeQueue = Queue.Synchronized(new Queue());
        }

        /// <summary>
        /// Ownership of ms passes here: it goes back to MainThreadMsPool whether or not the message
        /// is queued, so the caller must not use it afterwards.
        /// </summary>
        public void Send(MemoryStream ms)
        {
            MemoryStream msCopy =
                Network.MemoryStreamPool.SendThreadMsPool.New("");
            ms.Position = 0;
            msCopy.Write(ms.GetBuffer(), 0, (int)ms.Length);
            msCopy.Position = 0;
            Network.MemoryStreamPool.MainThreadMsPool.Delete(ms, 
                false, false);
            // The size check runs on the copy after the original is released, so an oversized
            // message is lost, with only a log line in non-release builds.
            if (msCopy.Length > MAX_LEN_CLI_PKG_DATA)
            {
                var vData = msCopy.ToArray();
                if (RunMode.Instance.LogNetwork &&
                    !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogError(
                        "Send.PackError. buf=" + vData + "nSize=" + vData.Length);
                }
                return;
            }
            // 扔给发送线程去发送即可
            lock (m_ThreadSafeQueue)
            {
                m_ThreadSafeQueue.Enqueue(msCopy);
            }
        }

        protected override void Main()
        {
            bool bLog = RunMode.Instance.LogNetwork && 
                !BuildManifestUtility.GetBuildManifest().IsReleaseVer;
            
            if (bLog)
            {
                UnityEngine.Debug.Log("SenderThread.Main : Begin");
            }

            while (!IsTerminateFlagSet())
            {
                // Checking Count outside the lock holds because only this thread dequeues, so a
                // non-zero count cannot drop before the Dequeue below.
                if (m_ThreadSafeQueue.Count <= 0)
                {
                    Thread.Sleep(5);
                    continue;
                }

                // Only the dequeue happens under the lock. The write and flush run outside it, so a
                // concurrent Send does not wait for the socket write.
                MemoryStream msBuf;
                lock (m_ThreadSafeQueue)
                {
                    msBuf = (MemoryStream)m_ThreadSafeQueue.Dequeue();
                }
                {
                    NetStream.Write(msBuf.GetBuffer(), 0, (int)msBuf.Length);

                    if (ProtocolCountTool.isStart && ProtocolCountTool.Instance.CS_Collect_ENM_SMT_THREAD_SEND == true)
                    {
                        ProtocolCountTool.Instance.PushCStatThreadSend((int)msBuf.Length);
                    }
                    
                    NetStream.Flush();
                    Network.MemoryStreamPool.SendThreadMsPool.Delete(msBuf, false, false);
                }
            }
            if (RunMode.Instance.LogNetwork && 
                !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                UnityEngine.Debug.Log("SenderThread.Main : End");
            }
        }

        private void AddSendLog(MemoryStream ms)
        {
        }
    }
}

/*
 * Base class for the socket worker threads. Run starts Main on its own thread, named after the
 * concrete type, and only the first call creates a thread. SetTerminateFlag asks the thread to
 * stop. Stopping is cooperative, so each Main loop has to poll IsTerminateFlagSet. The timing and
 * count fields are public counters that this class never touches.
 */
using System.Threading;
using System.Security.Permissions;
using System.Net.Sockets;
using UnityEngine;

namespace Network
{
    public delegate void ThreadMain();

    abstract class NetThread
    {
        //计算真实的网络频繁次数
        public double SendUsedTime;

        public long SendTimes;

        public long RecvTimes;

        public double RecvUsedTime;
		
        private bool m_bTerminateFlag;
        protected NetworkStream NetStream;
        private Thread m_thread;

        public NetThread(NetworkStream _stream)
        {
            m_bTerminateFlag = false;
            NetStream = _stream;
            m_thread = null;
        }

        public void Run()
        {
            if (m_thread == null)
            {
                m_thread = new Thread(Main);
                m_thread.Name = GetType().ToString();
                m_thread.Start();

            }
            // ErrMsg is static, so every Run call, including repeated ones, resets it to 0 for all
            // threads.
            ErrMsg = 0;
        }

        public void SetTerminateFlag()
        {
            m_bTerminateFlag = true;
        }

        public bool IsTerminateFlagSet()
        {
            return m_bTerminateFlag;
        }

        protected abstract void Main();

        //=========================================================================================
        #region Debug
        public static int ErrMsg = 0;
        #endregion
    }
}

/*
 * Reports a broken connection to registered close listeners, but only while active. StartHello
 * turns reporting on, StopHello turns it off, and SetNetBroken then calls the listeners with code
 * 1.
 */
using UnityEngine;
using Framework;

namespace Network
{
    public class NetAliveGameSrv : INetAlive
    {
        private bool m_bWorking;
        private DelegateChnlClose m_OnChnlClose;

        public void InitChnl(NetChnl chnl)
        {
        }

        public void AddListener(DelegateChnlClose cb)
        {
            // Removing first stops the same listener from being attached twice.
            m_OnChnlClose -= cb;
            m_OnChnlClose += cb;
        }

        public void DelListener(DelegateChnlClose cb)
        {
            m_OnChnlClose -= cb;
        }

        public void StartHello()
        {
            m_bWorking = true;
        }

        public void StopHello()
        {
            m_bWorking = false;
        }

        // 检测到网络错误的回调
        public void SetNetBroken()
        {
            if (m_bWorking)
            {
                if (m_OnChnlClose != null)
                {
                    m_OnChnlClose(1);
                }
            }
        }
    }
}

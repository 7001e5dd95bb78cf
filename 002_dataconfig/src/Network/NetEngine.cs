/*
 * Singleton that owns the client's four TCP data channels (platform, game, version and social) and
 * a running server clock. Initialize reads the compression size and encryption flags from the
 * global config table. Each Get*Chnl call creates its channel lazily with the settings held at
 * that moment and returns the same object afterwards, so channels created before Initialize keep
 * the defaults. Destroy tears down every channel, resets the shared settings and clears the
 * singleton, so the next Instance access builds a new engine.
 */
using System;
using UnityEngine;
using Framework;
using dataconfig;

namespace Network
{
    /// <summary>
    /// 网络引擎层
    /// </summary>
    public class NetEngine : Framework.IInitializeable
    {
        // 压缩数据
        private uint m_uCompressSize = 0;
        private bool m_bEncrypt = false;
        private bool m_socialEncrypt = false;
        private static uint m_srvtimestamp = 0;
        private static uint m_srvSettime = 0;
        
        /// <summary>
        /// Keeps server time moving between server updates. The setter remembers the local seconds
        /// since the base date at which the value arrived, and the getter adds the local seconds
        /// elapsed since then. Set to 1000 when local time reads 500, a read at local time 530
        /// returns 1030.
        /// </summary>
        public static uint srvtimestamp
        {
            set
            {
                m_srvSettime = (uint) ((System.DateTime.Now - startBaseDataTime)).TotalSeconds;
                m_srvtimestamp = value;
            }
            get //返回的是真是的时间戳
            {
                var tDiff = DateTime.Now - startBaseDataTime;
                var now_sec = (uint) (tDiff).TotalSeconds;
                return m_srvtimestamp + (now_sec - m_srvSettime);
            }
        }

        // 连接类型
        // PLAT - 平台
        // GAME - 游戏
        private IDataChnl m_TCPDirChnl = null;
        private IDataChnl m_TCPGameChnl = null;
        private IDataChnl m_TCPVersionChnl = null; //版本对比通道
        private IDataChnl m_TCPSocialChnl = null;
        private static System.DateTime startBaseDataTime;

        //单例实现
        private static NetEngine m_NetEngine = null;
        public static NetEngine Instance
        {
            get
            {
                if (m_NetEngine == null)
                    m_NetEngine = new NetEngine();

                return m_NetEngine;
            }
        }

        #region IInitializeable
        //初始化网络环境
        public void Initialize()
        {
            // srvtimestamp measures local seconds from this date, so Initialize must run before
            // that property is set or read.
            startBaseDataTime = System.DateTime.Parse("1970-1-1");
            GlobalConfig tmpGConfig1 = GameKernel.GetDataCenter().
                GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_COMPRESS);
            // A setting whose config entry is invalid keeps its current value, which on first use
            // means no compression size and no encryption.
            if (!tmpGConfig1.Invalid())
            {
                m_uCompressSize = tmpGConfig1.GlobalValue;
            }

            GlobalConfig tmpGConfig2 = GameKernel.GetDataCenter().
                GetResBinData().GetGlobalConfig((uint)cs.EnmGlobalParam.GLOBAL_ENCRYPT);
            if (!tmpGConfig2.Invalid())
            {
                // Only a value of exactly 1 enables encryption; any other value turns it off.
                m_bEncrypt = tmpGConfig2.GlobalValue == 1 ? true : false;
            }

            //是否需要加密
            GlobalConfig tmpGConfig3 = GameKernel.GetDataCenter().
                GetResBinData().GetGlobalConfig(1095);
            if (!tmpGConfig3.Invalid())
            {
                // The social channel has its own encryption switch, read from config entry 1095,
                // while the compression size is shared by all channels.
                m_socialEncrypt = tmpGConfig3.GlobalValue == 1 ? true : false;
            }
        }

        public void UnInitialize()
        {
            Destroy();
        }
        #endregion

        public void Destroy()
        {
            DestroyDirChnl();
            DestroyGameChnl();
            DestroyVersionChnl();
            DestroySocialChnl();
            
            m_uCompressSize = 0;
            m_bEncrypt = false;
            // After this, Instance returns a new NetEngine whose settings stay at their defaults
            // until Initialize runs again.
            m_NetEngine = null;
        }

        public void DestroyDirChnl()
        {
            if (m_TCPDirChnl != null)
            {
                m_TCPDirChnl.Destroy();
                m_TCPDirChnl = null;
            }
        }

        public void DestroyGameChnl()
        {
            if (m_TCPGameChnl != null)
            {
                m_TCPGameChnl.Destroy();
                m_TCPGameChnl = null;
            }
        }
		
        public void DestroyVersionChnl()
        {
            if (m_TCPVersionChnl != null)
            {
                m_TCPVersionChnl.Destroy();
                m_TCPVersionChnl = null;
            }
        }
        
        public void DestroySocialChnl()
        {
            if (m_TCPSocialChnl != null)
            {
                m_TCPSocialChnl.Destroy();
                m_TCPSocialChnl = null;
            }
        }

        public IDataChnl GetGameChnl()
        {
            if (m_TCPGameChnl == null)
            {
                m_TCPGameChnl = new DataChnl(DataChnlType.GAME);
                // Only the game and social channels get a NetAliveGameSrv to report link breaks;
                // the platform and version channels get none.
                m_TCPGameChnl.SetNetAlive(new NetAliveGameSrv());
                m_TCPGameChnl.EnabledEncrypt(m_bEncrypt);
                m_TCPGameChnl.SetCompressSize(m_uCompressSize);
            }
            return m_TCPGameChnl;
        }
        /// <summary>
        /// 获取界面使用的通道
        /// m_TCPGameChnl
        /// </summary>
        /// <returns></returns>
        public IDataChnl GetCurrGameChnl()
        {
            // Unlike GetGameChnl, this never creates a channel, so it returns null before the
            // first GetGameChnl call or after DestroyGameChnl.
            return m_TCPGameChnl;
        }

        public IDataChnl GetDirChnl()
        {
            if (m_TCPDirChnl == null)
            {
                m_TCPDirChnl = new DataChnl(DataChnlType.PLAT);
                m_TCPDirChnl.EnabledEncrypt(m_bEncrypt);
                m_TCPDirChnl.SetCompressSize(m_uCompressSize);
            }

            return m_TCPDirChnl;
        }
		
        public IDataChnl GetVersionChnl()
        {
            if (m_TCPVersionChnl == null)
            {
                m_TCPVersionChnl = new DataChnl(DataChnlType.VERSION);
                m_TCPVersionChnl.EnabledEncrypt(m_bEncrypt);
                m_TCPVersionChnl.SetCompressSize(m_uCompressSize);
            }

			return m_TCPVersionChnl;
        }
        
        public IDataChnl GetSocialChnl()
        {
            if (m_TCPSocialChnl == null)
            {
                m_TCPSocialChnl = new DataChnl(DataChnlType.SOCIAL);
                m_TCPSocialChnl.SetNetAlive(new NetAliveGameSrv());
                m_TCPSocialChnl.EnabledEncrypt(m_socialEncrypt);
                m_TCPSocialChnl.SetCompressSize(m_uCompressSize);
            }

            return m_TCPSocialChnl;
        }
    }
}

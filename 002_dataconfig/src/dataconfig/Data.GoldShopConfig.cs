using System;

namespace dataconfig
{
    /// <summary>
    /// View of one shop row. The _ios table has the same fields at the same offsets.
    /// </summary>
    public struct GoldShopConfig
    {
        private System.IntPtr m_dataPtr;

        public GoldShopConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GoldShopConfig Creator(System.IntPtr dataPtr)
        {
            return new GoldShopConfig(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //商店ID ShopID
        public uint ShopID
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // 商店ID Attr:LoadType=1
        }
        //商店名称 ShopName
        public string ShopName
        {
            get { return GData.ReadString(m_dataPtr,6); } // 商店名称 Attr:LoadType=1
        }
        //次序 Weight
        public uint Weight
        {
            // Raw value only. No ordering is applied here.
            get { return GData.ReadUInt32(m_dataPtr,10); } // 次序 Attr:LoadType=1
        }
        //商店类型 ShopType
        public uint ShopType
        {
            get { return GData.ReadUInt32(m_dataPtr,14); } // 商店类型 Attr:LoadType=1
        }
        //说明 Caption
        public string Caption
        {
            get { return GData.ReadString(m_dataPtr,18); } // 说明 Attr:LoadType=1
        }
        //开始时间 OpenTime
        public string OpenTime
        {
            // Open and close times are raw strings and are not parsed here.
            get { return GData.ReadString(m_dataPtr,22); } // 开始时间 Attr:LoadType=1
        }
        //结束时间 CloseTime
        public string CloseTime
        {
            get { return GData.ReadString(m_dataPtr,26); } // 结束时间 Attr:LoadType=1
        }
        //开启等级 Level
        public uint Level
        {
            get { return GData.ReadUInt32(m_dataPtr,30); } // 开启等级 Attr:LoadType=1
        }
        //商品刷新 FlashDay
        public uint FlashDay
        {
            get { return GData.ReadUInt32(m_dataPtr,34); } // 商品刷新 Attr:LoadType=1
        }
        //商品刷新时间 FlashTime
        public string FlashTime
        {
            // Refresh time is a string, separate from the numeric FlashDay at offset 34.
            get { return GData.ReadString(m_dataPtr,38); } // 商品刷新时间 Attr:LoadType=1
        }
        //开服开启 ZoneOpenDay
        public uint ZoneOpenDay
        {
            get { return GData.ReadUInt32(m_dataPtr,42); } // 开服开启 Attr:LoadType=1
        }
        //周日开启
        public UInt32Array WeekOpenDays
        {
            // Variable index 0 with no fixed slot, so ZoneOpenDayClose takes offset 46 right after
            // ZoneOpenDay at 42.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 周日开启 Attr:LoadType=1
        }
        //开服X天后结束 ZoneOpenDayClose
        public uint ZoneOpenDayClose
        {
            get { return GData.ReadUInt32(m_dataPtr,46); } // 开服X天后结束 Attr:LoadType=1
        }
        //使用哪些货币 MallID
        public uint MallID
        {
            // Shares its label with MoneyView, but the two are distinct fields at offsets 50 and
            // 62.
            get { return GData.ReadUInt32(m_dataPtr,50); } // 使用哪些货币 Attr:LoadType=1
        }
        //商店图集 Atlas
        public string Atlas
        {
            get { return GData.ReadString(m_dataPtr,54); } // 商店图集 Attr:LoadType=1
        }
        //商店图标 ShopIcon
        public string ShopIcon
        {
            get { return GData.ReadString(m_dataPtr,58); } // 商店图标 Attr:LoadType=1
        }
        //使用哪些货币 MoneyView
        public uint MoneyView
        {
            get { return GData.ReadUInt32(m_dataPtr,62); } // 使用哪些货币 Attr:LoadType=1
        }


        /// <summary>
        /// Invalid() is true for this default value.
        /// </summary>
        public static GoldShopConfig DummyObj = default(GoldShopConfig);
        public static System.Func<System.IntPtr, GoldShopConfig> Ctor = new System.Func<System.IntPtr, GoldShopConfig>(Creator);
    }
}

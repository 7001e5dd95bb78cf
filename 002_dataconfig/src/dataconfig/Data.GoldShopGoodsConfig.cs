using System;

namespace dataconfig
{
    /// <summary>
    /// View of one goods row with 26 fixed 4-byte slots from offset 2, so the last one, FactionBuy,
    /// sits at 2 + 4×25 = 102.
    /// </summary>
    public struct GoldShopGoodsConfig
    {
        private System.IntPtr m_dataPtr;

        public GoldShopGoodsConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GoldShopGoodsConfig Creator(System.IntPtr dataPtr)
        {
            return new GoldShopGoodsConfig(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //商品ID GoodID
        public uint GoodID
        {
            // Check Invalid() first, because the getters dereference the pointer with no check.
            get { return GData.ReadUInt32(m_dataPtr,2); } // 商品ID Attr:LoadType=1
        }
        //该商品所属商店 ShopID
        public uint ShopID
        {
            // Links the good to a shop row by ShopID. Nothing here checks that the shop exists.
            get { return GData.ReadUInt32(m_dataPtr,6); } // 该商品所属商店 Attr:LoadType=1
        }
        //实际身上获得的东西 ItemID
        public uint ItemID
        {
            get { return GData.ReadUInt32(m_dataPtr,10); } // 实际身上获得的东西 Attr:LoadType=1
        }
        //内置位置 PosID
        public uint PosID
        {
            get { return GData.ReadUInt32(m_dataPtr,14); } // 内置位置 Attr:LoadType=1
        }
        //购买货币 CurrencyID
        public uint CurrencyID
        {
            get { return GData.ReadUInt32(m_dataPtr,18); } // 购买货币 Attr:LoadType=1
        }
        //花费售价 CurrencyNum
        public uint CurrencyNum
        {
            // Price and Discount are raw unsigned values, and no discount is applied here.
            get { return GData.ReadUInt32(m_dataPtr,22); } // 花费售价 Attr:LoadType=1
        }
        //折扣 Discount
        public uint Discount
        {
            get { return GData.ReadUInt32(m_dataPtr,26); } // 折扣 Attr:LoadType=1
        }
        //限购类型 LimitType
        public uint LimitType
        {
            get { return GData.ReadUInt32(m_dataPtr,30); } // 限购类型 Attr:LoadType=1
        }
        //限购刷新周期 FlashDay
        public uint FlashDay
        {
            get { return GData.ReadUInt32(m_dataPtr,34); } // 限购刷新周期 Attr:LoadType=1
        }
        //刷新时间 FlashTime
        public string FlashTime
        {
            // Refresh time is a string, while FlashDay before it is numeric.
            get { return GData.ReadString(m_dataPtr,38); } // 刷新时间 Attr:LoadType=1
        }
        //限购次数 Limit
        public uint Limit
        {
            get { return GData.ReadUInt32(m_dataPtr,42); } // 限购次数 Attr:LoadType=1
        }
        //关联物品id AssociatedItems
        public UInt32Array AssociatedItems
        {
            // Variable index 0 with no fixed slot, so Display follows Limit at offset 46.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 关联物品id Attr:LoadType=1
        }
        //是否显示在分页签 Display
        public int Display
        {
            // The only signed read in this row.
            get { return GData.ReadSInt32(m_dataPtr,46); } // 是否显示在分页签 Attr:LoadType=1
        }
        //OutWard
        public uint OutWard
        {
            get { return GData.ReadUInt32(m_dataPtr,50); } // 当前商品进入伙伴特惠合题 Attr:LoadType=1
        }
        //商品标签 Labeltype
        public uint Labeltype
        {
            get { return GData.ReadUInt32(m_dataPtr,54); } // 商品标签 Attr:LoadType=1
        }
        //VIP限购 VIPlevel
        public uint VIPlevel
        {
            get { return GData.ReadUInt32(m_dataPtr,58); } // VIP限购 Attr:LoadType=1
        }
        //VIP比较值 VIPlimit
        public uint VIPlimit
        {
            // Raw comparison value. The comparison itself is not made here.
            get { return GData.ReadUInt32(m_dataPtr,62); } // VIP比较值 Attr:LoadType=1
        }
        //开服开放 OpenDay
        public uint OpenDay
        {
            get { return GData.ReadUInt32(m_dataPtr,66); } // 开服开放 Attr:LoadType=1
        }
        //运营时间 CloseDay
        public uint CloseDay
        {
            get { return GData.ReadUInt32(m_dataPtr,70); } // 运营时间 Attr:LoadType=1
        }
        //新手推广 NoviceRecommend
        public uint NoviceRecommend
        {
            get { return GData.ReadUInt32(m_dataPtr,74); } // 新手推广 Attr:LoadType=1
        }
        //是否VIP可见 ShowVIP
        public uint ShowVIP
        {
            get { return GData.ReadUInt32(m_dataPtr,78); } // 是否VIP可见 Attr:LoadType=1
        }
        //是否等级可见 ShowLevel
        public uint ShowLevel
        {
            get { return GData.ReadUInt32(m_dataPtr,82); } // 是否等级可见 Attr:LoadType=1
        }
        //暂时转职 PlayerTransfer
        public uint PlayerTransfer
        {
            // The gating fields from here to FactionBuy are raw uints with no range check here.
            get { return GData.ReadUInt32(m_dataPtr,86); } // 暂时转职 Attr:LoadType=1
        }
        //玩家等级 PlayerLevel
        public uint PlayerLevel
        {
            get { return GData.ReadUInt32(m_dataPtr,90); } // 玩家等级 Attr:LoadType=1
        }
        //传承系统人物指引 FactionGuidePoint
        public uint FactionGuidePoint
        {
            get { return GData.ReadUInt32(m_dataPtr,94); } // 传承系统人物指引 Attr:LoadType=1
        }
        //江湖传承系统开启 FactionOpen
        public uint FactionOpen
        {
            get { return GData.ReadUInt32(m_dataPtr,98); } // 江湖传承系统开启 Attr:LoadType=1
        }
        //是否显示在购买传承道具处 FactionBuy
        public uint FactionBuy
        {
            get { return GData.ReadUInt32(m_dataPtr,102); } // 是否显示在购买传承道具处 Attr:LoadType=1
        }


        /// <summary>
        /// Invalid() is true for this default value.
        /// </summary>
        public static GoldShopGoodsConfig DummyObj = default(GoldShopGoodsConfig);
        public static System.Func<System.IntPtr, GoldShopGoodsConfig> Ctor = new System.Func<System.IntPtr, GoldShopGoodsConfig>(Creator);
    }
}

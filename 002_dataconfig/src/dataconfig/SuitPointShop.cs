/*
 * Reads one point-shop record in place from m_dataPtr through eight fixed fields spaced 4 bytes
 * apart, from offset 2 to 30. Every property call reads the memory again, so values reflect the
 * block's current contents and nothing is cached in the struct.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 探宝积分兑换表
    /// </summary>
    public struct SuitPointShop
    {
        /// <summary>
        /// IntPtr.Zero here means the wrapper is empty.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitPointShop(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitPointShop Creator(System.IntPtr dataPtr)
        {
            return new SuitPointShop(dataPtr);
        }

        /// <summary>
        /// True only when the pointer is zero; no other address is treated as invalid.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 道具ID
        /// </summary>
        public System.UInt32 ItemID {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 装备等级展示
        /// </summary>
        public System.UInt32 ShowLevel {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 特效ID
        /// </summary>
        public string  EffectID{
            // The string takes one 4-byte slot in the offset sequence, so the next field,
            // MoneyType, is at 14.
            get { return GData.ReadString(m_dataPtr,10); }
        }

        /// <summary>
        /// 消耗货币类型
        /// </summary>
        public System.UInt32 MoneyType {
            get { return GData.ReadUInt32(m_dataPtr,14); }
            
        }

        /// <summary>
        /// 消耗货币数
        /// </summary>
        public System.UInt32 MoneyTypeNum {
            get { return GData.ReadUInt32(m_dataPtr,18); }
            
        }

        /// <summary>
        /// 置空原因class=10占用，设计使用2
        /// </summary>
        public System.UInt32 ResetType {
            get { return GData.ReadUInt32(m_dataPtr,22); }
            
        }

        /// <summary>
        /// 限购数量
        /// </summary>
        public System.UInt32 LimitNum {
            get { return GData.ReadUInt32(m_dataPtr,26); }
            
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public System.UInt32 Discount {
            // Last fixed field, the eighth: 2 + 4*7 = 30.
            get { return GData.ReadUInt32(m_dataPtr,30); }
            
        }
 
        /// <summary>
        /// Zero-pointer default, for which Invalid() is true.
        /// </summary>
        public static SuitPointShop DummyObj = new SuitPointShop();
        /// <summary>
        /// Delegate wrapping Creator, typed Func&lt;IntPtr, SuitPointShop&gt;.
        /// </summary>
        public static System.Func<System.IntPtr,SuitPointShop> Ctor = new System.Func<System.IntPtr,SuitPointShop>(Creator);
    }
}

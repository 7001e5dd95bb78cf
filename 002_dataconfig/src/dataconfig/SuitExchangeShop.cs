/*
 * Reads one timed-exchange record in place from m_dataPtr: three fixed UInt32 fields at offsets 2,
 * 6 and 10, plus the ExchangeRatio list reached through variable-field index 0. Each ExchangeRatio
 * entry is an InternalType_ExchangeRatio view over two UInt32 values, ExchangeZhuan and CostNum.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 探宝装备限时兑换表
    /// </summary>
    public struct SuitExchangeShop
    {
        /// <summary>
        /// A zero pointer marks an empty wrapper, and Invalid() checks for it.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitExchangeShop(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitExchangeShop Creator(System.IntPtr dataPtr)
        {
            return new SuitExchangeShop(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 键
        /// </summary>
        public System.UInt32 KEY {
            // Fixed fields start at offset 2 in every record type here; the first two bytes are
            // not read by these properties.
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 到几转解锁
        /// </summary>
        public System.UInt32 LevelZhuan {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 可兑换命座道具ID
        /// </summary>
        public System.UInt32 SuitMaterialTypeID {
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 兑换版
        /// </summary>
        public StructArray<InternalType_ExchangeRatio> ExchangeRatio {
            get{
                // Built anew on each get; keep the result when iterating.
                var structField = new StructArray<InternalType_ExchangeRatio>();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// Default-constructed instance with a zero pointer, for which Invalid() returns true.
        /// </summary>
        public static SuitExchangeShop DummyObj = new SuitExchangeShop();
        public static System.Func<System.IntPtr,SuitExchangeShop> Ctor = new System.Func<System.IntPtr,SuitExchangeShop>(Creator);

        public struct InternalType_ExchangeRatio : ConfigInit
        {
            public static InternalType_ExchangeRatio DummyObj;
            System.IntPtr m_dataPtr;

            /// <summary>
            /// Sets the entry pointer after construction, as the ConfigInit interface allows.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 ExchangeZhuan {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 CostNum {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }
    }
}

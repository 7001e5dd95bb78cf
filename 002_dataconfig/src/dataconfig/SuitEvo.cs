/*
 * Reads one constellation-advance record in place from m_dataPtr. Four UInt32 fields come from
 * fixed offsets 2 to 14. Two variable-length lists come from GData.GetVariableAttributePtr:
 * Property at variable index 0 and Items at index 1, and each is wrapped in a new StructArray on
 * every access. The entry views InternalType_Property and InternalType_Items each read their own
 * fields from offset 2 of the entry pointer given to them through Init.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 命座进阶表
    /// </summary>
    public struct SuitEvo
    {
        /// <summary>
        /// Record address. IntPtr.Zero means empty, which is also what default construction gives.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitEvo(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitEvo Creator(System.IntPtr dataPtr)
        {
            return new SuitEvo(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 命座id
        /// </summary>
        public System.UInt32 suitID {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 阶数
        /// </summary>
        public System.UInt32 Evolevel {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 阶数对应的命座等级
        /// </summary>
        public System.UInt32 CharmNum {
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 阶数对应的战力
        /// </summary>
        public System.UInt32 FightNum {
            // Fourth fixed field, at 2 + 4*3 = 14.
            get { return GData.ReadUInt32(m_dataPtr,14); }
            
        }

        /// <summary>
        /// 命座属性表
        /// </summary>
        public StructArray<InternalType_Property> Property {
            get{
                var structField = new StructArray<InternalType_Property>();
                // Variable-length fields are numbered separately from fixed offsets: Property is
                // index 0 and Items is index 1. These indexes do not shift the 4-byte offsets of
                // the fixed fields.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// 命座材料
        /// </summary>
        public StructArray<InternalType_Items> Items {
            get{
                var structField = new StructArray<InternalType_Items>();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return structField;
            }
        }

        /// <summary>
        /// Zero pointer, so Invalid() is true.
        /// </summary>
        public static SuitEvo DummyObj = new SuitEvo();
        public static System.Func<System.IntPtr,SuitEvo> Ctor = new System.Func<System.IntPtr,SuitEvo>(Creator);

        /// <summary>
        /// Three UInt32 values per entry, at offsets 2, 6 and 10 of the entry.
        /// </summary>
        public struct InternalType_Property : ConfigInit
        {
            public static InternalType_Property DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 PropertyID {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 Value {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }

            public System.UInt32 unlocklevel {
                get { return GData.ReadUInt32(m_dataPtr,10); }
            }
        }

        /// <summary>
        /// Two UInt32 values per entry, at offsets 2 and 6.
        /// </summary>
        public struct InternalType_Items : ConfigInit
        {
            public static InternalType_Items DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 ItemID {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 ItemNum {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }
    }
}

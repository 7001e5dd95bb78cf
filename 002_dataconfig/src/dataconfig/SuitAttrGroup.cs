/*
 * Reads one attribute-pool record in place from the memory at m_dataPtr. ID is read as a fixed
 * field, and Attrs is reached through variable-field index 0. Each Attrs entry is an
 * InternalType_Attrs view over three consecutive UInt32 values.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 三命座属性池
    /// </summary>
    public struct SuitAttrGroup
    {
        /// <summary>
        /// IntPtr.Zero means no record, and Invalid() tests exactly that.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitAttrGroup(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitAttrGroup Creator(System.IntPtr dataPtr)
        {
            return new SuitAttrGroup(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 属性组ID
        /// </summary>
        public System.UInt32 ID {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 属性组中的属性
        /// </summary>
        public StructArray<InternalType_Attrs> Attrs {
            get{
                var structField = new StructArray<InternalType_Attrs>();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// Default instance with a zero pointer, so Invalid() on it returns true.
        /// </summary>
        public static SuitAttrGroup DummyObj = new SuitAttrGroup();
        public static System.Func<System.IntPtr,SuitAttrGroup> Ctor = new System.Func<System.IntPtr,SuitAttrGroup>(Creator);

        public struct InternalType_Attrs : ConfigInit
        {
            /// <summary>
            /// Left at its default value, so its pointer is zero.
            /// </summary>
            public static InternalType_Attrs DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 IsAttrRatio {
                // Entry fields start at offset 2 and advance 4 bytes each: 2, 6, 10.
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 Attr {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }

            public System.UInt32 Value {
                get { return GData.ReadUInt32(m_dataPtr,10); }
            }
        }
    }
}

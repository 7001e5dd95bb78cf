/*
 * Reads one enhancement record in place from m_dataPtr. Four UInt32 fields come from fixed offsets
 * 2 to 14. The material costs and attribute gains are two variable-length lists, reached through
 * GData.GetVariableAttributePtr with indexes 0 and 1 and wrapped in StructArray. Both entry views
 * share a key/value layout at offsets 2 and 6, and AddAttrInfo adds Fighting at offset 10.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 探宝装备强化表
    /// </summary>
    public struct SuitStrengthen
    {
        /// <summary>
        /// Record address; zero means no record and makes Invalid() return true.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitStrengthen(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitStrengthen Creator(System.IntPtr dataPtr)
        {
            return new SuitStrengthen(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 等级限制
        /// </summary>
        public System.UInt32 LevelZhuan {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 装备类别ID
        /// </summary>
        public System.UInt32 EquipTypeID {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 命座等级
        /// </summary>
        public System.UInt32 StrengthenLevel {
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 上限值
        /// </summary>
        public System.UInt32 StrengthenLimit {
            // Fourth fixed field: 2 + 4*3 = 14.
            get { return GData.ReadUInt32(m_dataPtr,14); }
            
        }

        /// <summary>
        /// 命座升级消耗
        /// </summary>
        public StructArray<InternalType_MaterialInfo> MaterialInfo {
            get{
                var structField = new StructArray<InternalType_MaterialInfo>();
                // Variable index 0; each access allocates a new StructArray over that pointer.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// 命座升级加成
        /// </summary>
        public StructArray<InternalType_AddAttrInfo> AddAttrInfo {
            get{
                var structField = new StructArray<InternalType_AddAttrInfo>();
                // Variable index 1. The indexes count variable fields only, so they take no offset
                // slots away from the fixed fields.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return structField;
            }
        }

        /// <summary>
        /// Default instance with a zero pointer, for which Invalid() reports true.
        /// </summary>
        public static SuitStrengthen DummyObj = new SuitStrengthen();
        public static System.Func<System.IntPtr,SuitStrengthen> Ctor = new System.Func<System.IntPtr,SuitStrengthen>(Creator);

        /// <summary>
        /// Entry view whose pointer is supplied through Init from ConfigInit.
        /// </summary>
        public struct InternalType_MaterialInfo : ConfigInit
        {
            public static InternalType_MaterialInfo DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 key {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 value {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }

        /// <summary>
        /// Same key/value layout as InternalType_MaterialInfo, with one more UInt32 at offset 10.
        /// </summary>
        public struct InternalType_AddAttrInfo : ConfigInit
        {
            public static InternalType_AddAttrInfo DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            /// <summary>
            /// A default entry, such as DummyObj, has a zero pointer and is reported invalid here.
            /// </summary>
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 key {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 value {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }

            public System.UInt32 Fighting {
                get { return GData.ReadUInt32(m_dataPtr,10); }
            }
        }
    }
}

/*
 * Reads one step-chest record straight from the memory at m_dataPtr: nothing is copied, and each
 * property calls GData on every access. Fixed fields sit at byte offsets from the record start,
 * while paramList is found through variable-field index 0 and wrapped in a StructArray whose
 * entries are InternalType_paramList views.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 步数宝箱配置
    /// </summary>
    public struct StepConfig
    {
        /// <summary>
        /// Zero marks an empty wrapper, and default construction leaves it zero.
        /// </summary>
        System.IntPtr m_dataPtr;

        public StepConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static StepConfig Creator(System.IntPtr dataPtr)
        {
            return new StepConfig(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 步数id
        /// </summary>
        public System.UInt32 ID {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 宝箱明细
        /// </summary>
        public StructArray<InternalType_paramList> paramList {
            get{
                // A fresh StructArray is built on every get.
                var structField = new StructArray<InternalType_paramList>();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        public static StepConfig DummyObj = new StepConfig();
        public static System.Func<System.IntPtr,StepConfig> Ctor = new System.Func<System.IntPtr,StepConfig>(Creator);

        /// <summary>
        /// Entry view that gets its pointer through the ConfigInit Init method rather than through
        /// a constructor.
        /// </summary>
        public struct InternalType_paramList : ConfigInit
        {
            public static InternalType_paramList DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.Int32 nStep {
                get { return GData.ReadSInt32(m_dataPtr,2); }
            }
        }
    }
}

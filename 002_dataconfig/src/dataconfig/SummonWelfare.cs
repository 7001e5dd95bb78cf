/*
 * Reads one summon-count reward record in place from m_dataPtr: three fixed UInt32 fields at
 * offsets 2, 6 and 10, and a Reward list found through variable-field index 0. Reward entries are
 * InternalType_Reward views, and each reads an item id at offset 2 and a count at offset 6 of its
 * own pointer.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 召唤次数福利表
    /// </summary>
    public struct SummonWelfare
    {
        /// <summary>
        /// Zero marks an empty wrapper, including any default-constructed one.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SummonWelfare(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SummonWelfare Creator(System.IntPtr dataPtr)
        {
            return new SummonWelfare(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 转换功能Id
        /// </summary>
        public System.UInt32 Rebirth_id {
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 达成次数
        /// </summary>
        public System.UInt32 Goal_num {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 是否自动领取（0自动发 1手动领）
        /// </summary>
        public System.UInt32 Choose {
            // Third fixed field: 2 + 4*2 = 10.
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 奖励物品列表
        /// </summary>
        public StructArray<InternalType_Reward> Reward {
            get{
                // A new StructArray is made on each read of Reward.
                var structField = new StructArray<InternalType_Reward>();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// Zero-pointer default instance, for which Invalid() returns true.
        /// </summary>
        public static SummonWelfare DummyObj = new SummonWelfare();
        public static System.Func<System.IntPtr,SummonWelfare> Ctor = new System.Func<System.IntPtr,SummonWelfare>(Creator);

        public struct InternalType_Reward : ConfigInit
        {
            /// <summary>
            /// Default value, with a zero pointer.
            /// </summary>
            public static InternalType_Reward DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                // Replaces the entry address, so one view can be pointed at different entries.
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 Reward_id {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 Num {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }
    }
}

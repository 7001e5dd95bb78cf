/*
 * Reads one upgrade-condition record in place from m_dataPtr. Its five UInt32 fields fill
 * consecutive 4-byte slots from offset 2 to 18, and it has no variable-length fields.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 探宝物品配置表，用于命座升阶条件检查
    /// </summary>
    public struct SuitCondition
    {
        /// <summary>
        /// Zero means the wrapper points at no record.
        /// </summary>
        System.IntPtr m_dataPtr;

        public SuitCondition(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitCondition Creator(System.IntPtr dataPtr)
        {
            return new SuitCondition(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 等级限制（转）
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
        /// 命座阶数
        /// </summary>
        public System.UInt32 EvoLevel {
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 品质Id
        /// </summary>
        public System.UInt32 QuaID {
            get { return GData.ReadUInt32(m_dataPtr,14); }
            
        }

        /// <summary>
        /// 打金等级
        /// </summary>
        public System.UInt32 DjLv {
            // Fifth fixed field: 2 + 4*4 = 18.
            get { return GData.ReadUInt32(m_dataPtr,18); }
            
        }
 
        /// <summary>
        /// Static default instance; its pointer is zero, so Invalid() returns true.
        /// </summary>
        public static SuitCondition DummyObj = new SuitCondition();
        public static System.Func<System.IntPtr,SuitCondition> Ctor = new System.Func<System.IntPtr,SuitCondition>(Creator);
    }
}

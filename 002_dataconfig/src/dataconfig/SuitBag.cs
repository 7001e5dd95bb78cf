/*
 * Reads one item-table record in place: two UInt32 fields and a name, all taken from fixed offsets
 * of the block at m_dataPtr each time a property is read.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 道具表
    /// </summary>
    public struct SuitBag
    {
        System.IntPtr m_dataPtr;

        public SuitBag(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SuitBag Creator(System.IntPtr dataPtr)
        {
            return new SuitBag(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// 物品id
        /// </summary>
        public System.UInt32 GoodsID {
            // Fixed fields are 4 bytes apart starting at 2, so the third field, Name, is at 2 +
            // 4*2 = 10.
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 物品类型（道具页签=1、命座升级材料=8、锻造进阶材料=15）
        /// </summary>
        public System.UInt32 ClassifyID {
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string  Name{
            get { return GData.ReadString(m_dataPtr,10); }
        }
 
        /// <summary>
        /// Zero-pointer default, for which Invalid() returns true.
        /// </summary>
        public static SuitBag DummyObj = new SuitBag();
        public static System.Func<System.IntPtr,SuitBag> Ctor = new System.Func<System.IntPtr,SuitBag>(Creator);
    }
}

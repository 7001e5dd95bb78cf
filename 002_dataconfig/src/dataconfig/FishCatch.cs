/*
 * Reads a fishing-catch record from a native buffer. It has ten fixed fields and one
 * variable-length drop list. The fixed fields keep consecutive 4-byte offsets from 2 to 38
 * regardless of where the list property is declared. The drop list wraps each element in the
 * nested struct, which reads three uints relative to its own pointer.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FishCatch
    {
        IntPtr  m_dataPtr;
        public FishCatch(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FishCatch Creator(IntPtr dataPtr) => new FishCatch(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FishCatch DummyObj = default(FishCatch);
        public static Func<IntPtr, FishCatch> Ctor = Creator;
        public uint AreaID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string NameID { get { return GData.ReadString(m_dataPtr, 6); } }
        public string IntroID { get { return GData.ReadString(m_dataPtr, 10); } }
        public uint CatchTime { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public uint GoodID { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public uint GoodNum { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public StructArray<InternalType_DropList> DropList
        {
            get
            {
                var array = new StructArray<InternalType_DropList>();
                // Variable attribute 0 of this record, and a new wrapper is built on each read.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        /// <summary>
        /// Offset 26 follows GoodNum at 22. The DropList declared between them uses the
        /// variable-attribute table and takes no fixed slot.
        /// </summary>
        public uint SkipGoodsID { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint SkipNum { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public uint RewardID { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        /// <summary>
        /// The last fixed field: ten 4-byte slots from 2 end at 2+9×4=38.
        /// </summary>
        public uint DropNum { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        //变长列表的内部类型定义
        public struct InternalType_DropList : ConfigInit
        {
            /// <summary>
            /// Never set, so Invalid() is true for it.
            /// </summary>
            public static InternalType_DropList DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            /// <summary>
            /// Offsets 2, 6 and 10 are measured from the element pointer that Init set.
            /// </summary>
            public uint DropID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint DropTimes { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint MaxTypes { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
    }

    public class FishCatchArray
    {
        public readonly List<FishCatch> items;
        public FishCatchArray(List<FishCatch> data){items = data;}
    }
}    

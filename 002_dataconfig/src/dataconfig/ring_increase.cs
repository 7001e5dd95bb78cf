/*
 * Maps one ring_increase row in unmanaged memory onto read-only properties. The row has four fixed
 * unsigned fields plus two variable-length lists, Cost and Skill, whose entries are themselves
 * pointer-backed structs. Each getter re-reads memory via GData, and Creator, Ctor and Invalid
 * wrap and check the raw pointer.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct ring_increase
    {
        /// <summary>
        /// Cost list entry. CostItemID at 2 and CostItemNum at 6 are offsets from the entry's own
        /// pointer, which Init sets.
        /// </summary>
        public struct InternalType_Cost : ConfigInit
        {
            public static InternalType_Cost DummyObj;
            public uint CostItemID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint CostItemNum { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        /// <summary>
        /// Skill list entry with three unsigned fields at entry offsets 2, 6 and 10.
        /// </summary>
        public struct InternalType_Skill : ConfigInit
        {
            public static InternalType_Skill DummyObj;
            public uint SkillId { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint SkillLevel { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint SkillMaxLevel { get { return GData.ReadUInt32(m_dataPtr, 10); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public ring_increase(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ring_increase Creator(IntPtr dataPtr)
        {
            return new ring_increase(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint NextID { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint IncreaseNum { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint IncreaseMaxNum { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        /// <summary>
        /// The two lists use variable-attribute indices 0 and 1 in declaration order, Cost then
        /// Skill, and take no fixed offsets. Each read builds a new StructArray.
        /// </summary>
        public StructArray<InternalType_Cost> Cost { get { StructArray<InternalType_Cost> temp = new StructArray<InternalType_Cost>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        public StructArray<InternalType_Skill> Skill { get { StructArray<InternalType_Skill> temp = new StructArray<InternalType_Skill>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return temp; } }
        public static ring_increase DummyObj = new ring_increase();
        /// <summary>
        /// Lets callers with a Func&lt;IntPtr, ring_increase&gt; build rows from raw pointers.
        /// </summary>
        public static Func<IntPtr, ring_increase> Ctor = Creator;
    }

    /// <summary>
    /// Stores the given list reference directly, not a copy.
    /// </summary>
    public class ring_increaseArray
    {
        public readonly List<ring_increase> items;
        public ring_increaseArray(List<ring_increase> data)
        {
            items = data;
        }
    }
}

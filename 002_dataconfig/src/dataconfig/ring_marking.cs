/*
 * Gives pointer-backed access to a ring_marking row, which has one fixed field, SeasonID, and one
 * variable-length Attr list. Each Attr entry carries eight unsigned fields. Values are read
 * through GData on every access, while Creator, Ctor and Invalid wrap and check the raw pointer.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct ring_marking
    {
        /// <summary>
        /// Attr entry with eight uint fields at offsets 2 through 30 from the entry pointer, four
        /// bytes apart.
        /// </summary>
        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj;
            public uint LevelLimit { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint CostItemID { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint CostItemNum { get { return GData.ReadUInt32(m_dataPtr, 10); } }
            public uint Type { get { return GData.ReadUInt32(m_dataPtr, 14); } }
            public uint SkillId { get { return GData.ReadUInt32(m_dataPtr, 18); } }
            public uint AttrGroupID { get { return GData.ReadUInt32(m_dataPtr, 22); } }
            public uint FightValue { get { return GData.ReadUInt32(m_dataPtr, 26); } }
            public uint MarkType { get { return GData.ReadUInt32(m_dataPtr, 30); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public ring_marking(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ring_marking Creator(IntPtr dataPtr)
        {
            return new ring_marking(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint SeasonID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        /// <summary>
        /// This is the row's only list, so it uses variable-attribute index 0. Each access returns
        /// a new StructArray bound to that pointer.
        /// </summary>
        public StructArray<InternalType_Attr> Attr { get { StructArray<InternalType_Attr> temp = new StructArray<InternalType_Attr>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        public static ring_marking DummyObj = new ring_marking();
        public static Func<IntPtr, ring_marking> Ctor = Creator;
    }

    /// <summary>
    /// Holds the caller's list itself, not a copy.
    /// </summary>
    public class ring_markingArray
    {
        public readonly List<ring_marking> items;
        public ring_markingArray(List<ring_marking> data)
        {
            items = data;
        }
    }
}

/*
 * Reads a ring_update row from unmanaged memory: three fixed unsigned fields and FightValue, plus
 * Cost and Attr lists of nested pointer-backed entries. The struct stores only the pointer, and
 * each property re-reads through GData. ring_updateArray holds a list of rows.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct ring_update
    {
        /// <summary>
        /// Cost entry with CostItemID and CostItemNum at offsets 2 and 6 from its own pointer. That
        /// pointer stays zero, and Invalid stays true, until Init runs.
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

        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj;
            public uint AttrType { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint AttrValue { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public ring_update(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ring_update Creator(IntPtr dataPtr)
        {
            return new ring_update(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint level { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint Maxlevel { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        /// <summary>
        /// Cost uses variable-attribute index 0 and Attr uses index 1. Neither takes a fixed slot,
        /// so FightValue follows Maxlevel at offset 14.
        /// </summary>
        public StructArray<InternalType_Cost> Cost { get { StructArray<InternalType_Cost> temp = new StructArray<InternalType_Cost>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        public StructArray<InternalType_Attr> Attr { get { StructArray<InternalType_Attr> temp = new StructArray<InternalType_Attr>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return temp; } }
        public uint FightValue { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public static ring_update DummyObj = new ring_update();
        /// <summary>
        /// Delegate form of Creator, for code that builds rows through a Func&lt;IntPtr,
        /// ring_update&gt;.
        /// </summary>
        public static Func<IntPtr, ring_update> Ctor = Creator;
    }

    public class ring_updateArray
    {
        public readonly List<ring_update> items;
        public ring_updateArray(List<ring_update> data)
        {
            items = data;
        }
    }
}

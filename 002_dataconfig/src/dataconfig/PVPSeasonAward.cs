/*
 * Reads one season-award record from native configuration memory. The struct keeps a pointer, and
 * each getter asks GData for the value on every call. Grade, GradeMax and Priority are unsigned
 * fixed fields at 2, 6 and 10. The Parameter list comes from variable-attribute index 0 as a
 * StructArray of InternalType_Parameter elements. Each element reads an item ID, a count and a
 * name relative to its own pointer.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPSeasonAward
    {
        private IntPtr m_dataPtr;
        public PVPSeasonAward(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPSeasonAward Creator(IntPtr dataPtr)
        {
            return new PVPSeasonAward(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Minimum gear, ID: 2, TYPE:UINTEGER
        public uint Grade
        {
            get {
                // Read as stored; nothing here checks that Grade is not above GradeMax.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Max Gear, ID: 6, TYPE:UINTEGER
        public uint GradeMax
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Gift priority, ID: 10, TYPE:UINTEGER
        public uint Priority
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // List of gift items, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // Variable index 0 is its own numbering, apart from the fixed field numbers, so it
                // does not clash with Grade at 2.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        /// <summary>
        /// Element view set up through ConfigInit.Init after default construction; it is Invalid
        /// while its pointer is zero.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            public static InternalType_Parameter DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }

            // item_id, ID: 2, TYPE:UINTEGER
            public uint ItemID
            {
                get {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            // number, ID: 6, TYPE:UINTEGER
            public uint Num
            {
                get {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            // name of item, ID: 10, TYPE:STRING
            public string ItemName
            {
                get {
                    return GData.ReadString(m_dataPtr, 10);
                }
            }

            static InternalType_Parameter()
            {
            }
        }


        public static PVPSeasonAward DummyObj = default(PVPSeasonAward);
        public static Func<IntPtr, PVPSeasonAward> Ctor = new Func<IntPtr, PVPSeasonAward>(PVPSeasonAward.Creator);
    }

    public class PVPSeasonAwardArray
    {
        public readonly List<PVPSeasonAward> items;
        public PVPSeasonAwardArray(List<PVPSeasonAward> data)
        {
            // The caller's list is kept as is, with no copy, so both names see the same elements.
            items = data;
        }
    }
}

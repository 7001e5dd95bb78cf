/*
 * Gives read-only access to one award record held in native configuration memory through a stored
 * pointer, reading each value from GData on every call. Four unsigned fixed fields sit at numbers
 * 2, 6, 10 and 14, four apart. The Parameter list is found by variable-attribute index 0 and
 * viewed as a StructArray of InternalType_Parameter. Each element of that list carries an item ID,
 * a count and an item name read through its own pointer.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPDanAward
    {
        private IntPtr m_dataPtr;
        public PVPDanAward(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPDanAward Creator(IntPtr dataPtr)
        {
            return new PVPDanAward(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Gift Sequence, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // A new StructArray is built each time Parameter is read; keep the returned value
                // when iterating instead of calling the getter repeatedly.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        // Minimum gear, ID: 2, TYPE:UINTEGER
        public uint Grade
        {
            get {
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

        // Special item, ID: 14, TYPE:UINTEGER
        public uint SpecialItem
        {
            get
            {
                // Read in full as unsigned; the getter applies no range check against Grade or
                // GradeMax.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// Element view for the Parameter list. Its numbers 2, 6 and 10 are relative to the
        /// element's own pointer, not the award's, so they do not clash with the award's fields of
        /// the same numbers.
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
                    // Strings come from GData.ReadString at the element's field 10; this getter
                    // does no conversion of its own.
                    return GData.ReadString(m_dataPtr, 10);
                }
            }

            static InternalType_Parameter()
            {
            }
        }


        public static PVPDanAward DummyObj = default(PVPDanAward);
        public static Func<IntPtr, PVPDanAward> Ctor = new Func<IntPtr, PVPDanAward>(PVPDanAward.Creator);
    }

    public class PVPDanAwardArray
    {
        public readonly List<PVPDanAward> items;
        public PVPDanAwardArray(List<PVPDanAward> data)
        {
            // The list is kept by reference, not copied, so later changes to the caller's list
            // show through items.
            items = data;
        }
    }
}

/*
 * Reads one rank-award record from native configuration memory through a stored pointer, with
 * every getter calling GData on each access. ID, Grade, GradeMax and Priority are unsigned fixed
 * fields at 2, 6, 10 and 14. Parameter is a variable-length list taken from attribute index 0 and
 * viewed as a StructArray of InternalType_Parameter. Each element of that list reads an item ID, a
 * count and a name through its own pointer.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPRankAward
    {
        private IntPtr m_dataPtr;
        public PVPRankAward(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPRankAward Creator(IntPtr dataPtr)
        {
            return new PVPRankAward(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // serial number, ID: 2, TYPE:UINTEGER
        public uint ID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Minimum gear, ID: 6, TYPE:UINTEGER
        public uint Grade
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Max Gear, ID: 10, TYPE:UINTEGER
        public uint GradeMax
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // Gift priority, ID: 14, TYPE:UINTEGER
        public uint Priority
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // List of gift items, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // Builds a new view on each call; keep the result when walking the list several
                // times.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        /// <summary>
        /// Element view whose field numbers 2, 6 and 10 count from the element pointer passed to
        /// Init, not from the award's pointer.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            public static InternalType_Parameter DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                // Until Init runs, m_dataPtr is zero and Invalid returns true, as for the static
                // DummyObj.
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


        public static PVPRankAward DummyObj = default(PVPRankAward);
        /// <summary>
        /// Delegate form of Creator, so code holding a Func can make a record from a pointer
        /// without naming the type.
        /// </summary>
        public static Func<IntPtr, PVPRankAward> Ctor = new Func<IntPtr, PVPRankAward>(PVPRankAward.Creator);
    }

    public class PVPRankAwardArray
    {
        public readonly List<PVPRankAward> items;
        public PVPRankAwardArray(List<PVPRankAward> data)
        {
            // Stored by reference; the readonly field stops reassignment of items but not changes
            // to the list itself.
            items = data;
        }
    }
}

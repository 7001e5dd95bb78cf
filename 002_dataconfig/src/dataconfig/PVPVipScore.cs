/*
 * Reads one VIP-score record from native configuration memory through a stored pointer. Unlike
 * most records nearby, its numbers are read with ReadSInt32, so VipLevel and each element's rank
 * may be negative. The Parameter list comes from variable-attribute index 0 as a StructArray of
 * InternalType_Parameter. Every getter re-reads through GData on each call.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPVipScore
    {
        private IntPtr m_dataPtr;
        public PVPVipScore(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPVipScore Creator(IntPtr dataPtr)
        {
            return new PVPVipScore(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Team Points Formula, ID: 2, TYPE:INTEGER
        public int VipLevel
        {
            get {
                // Signed read: a stored value with the top bit set comes back negative rather than
                // as a large unsigned number.
                return GData.ReadSInt32(m_dataPtr, 2);
            }
        }

        // Vip Points Correction Calculation Formula, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // A new StructArray view is made on every access to Parameter.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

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

            //  ID: 2, TYPE:INTEGER
            public int rank
            {
                get {
                    // Signed like VipLevel; field 2 here is relative to the element's pointer, not
                    // the record's.
                    return GData.ReadSInt32(m_dataPtr, 2);
                }
            }

            static InternalType_Parameter()
            {
            }
        }


        public static PVPVipScore DummyObj = default(PVPVipScore);
        public static Func<IntPtr, PVPVipScore> Ctor = new Func<IntPtr, PVPVipScore>(PVPVipScore.Creator);
    }

    public class PVPVipScoreArray
    {
        public readonly List<PVPVipScore> items;
        public PVPVipScoreArray(List<PVPVipScore> data)
        {
            // The list is stored without copying.
            items = data;
        }
    }
}

/*
 * Reads one world-balance record from native configuration memory through a stored pointer,
 * calling GData on every getter access. It has the same layout as the VIP-score record, a fixed
 * field at 2 and a list at variable index 0. Both MyRank and each element's rank are read as
 * unsigned, so they cannot be negative.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPWorldBalance
    {
        private IntPtr m_dataPtr;
        public PVPWorldBalance(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPWorldBalance Creator(IntPtr dataPtr)
        {
            return new PVPWorldBalance(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Team Points Formula, ID: 2, TYPE:UINTEGER
        public uint MyRank
        {
            get {
                // Unsigned read, so a value stored with the top bit set comes back as a large
                // positive number.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Vip Points Correction Calculation Formula, ID: 0, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_Parameter> Parameter
        {
            get {
                StructArray<InternalType_Parameter> val;
                val = default(StructArray<InternalType_Parameter>);
                // Each read of Parameter builds a fresh StructArray view over the list at variable
                // index 0.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        /// <summary>
        /// Element view filled through ConfigInit.Init; its field 2 counts from the element's own
        /// pointer.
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

            //  ID: 2, TYPE:UINTEGER
            public uint rank
            {
                get {
                    // Unsigned, unlike the matching rank field of the VIP-score element.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            static InternalType_Parameter()
            {
            }
        }


        public static PVPWorldBalance DummyObj = default(PVPWorldBalance);
        public static Func<IntPtr, PVPWorldBalance> Ctor = new Func<IntPtr, PVPWorldBalance>(PVPWorldBalance.Creator);
    }

    public class PVPWorldBalanceArray
    {
        public readonly List<PVPWorldBalance> items;
        public PVPWorldBalanceArray(List<PVPWorldBalance> data)
        {
            // Holds the caller's list by reference; nothing is copied.
            items = data;
        }
    }
}

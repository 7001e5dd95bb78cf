/*
 * Exposes one node record from unmanaged memory. Four unsigned fields are read through GData at
 * offsets 2, 6, 10 and 14. MaterialInfo is variable member 0, returned as a StructArray of
 * Material/Num pairs, and each pair reads from its own pointer.
 */
namespace dataconfig
{
    using System;

    public struct node
    {
        private IntPtr m_dataPtr;

        public node(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static node Creator(IntPtr dataPtr)
        {
            return new node(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint nodeNum
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint nodeIntegration
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public StructArray<InternalType_MaterialInfo> MaterialInfo
        {
            get
            {
                StructArray<InternalType_MaterialInfo> structArray;
                structArray = default(StructArray<InternalType_MaterialInfo>);
                // MaterialInfo is found by variable index 0 rather than by a byte offset, so it is
                // declared between fixed fields without taking a slot.
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return structArray;
            }
        }

        public uint FundID
        {
            get
            {
                // FundID is at 10, immediately after nodeIntegration at 6, since MaterialInfo adds
                // nothing to the fixed layout.
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public uint FundNum
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public static node DummyObj;

        public static Func<IntPtr, node> Ctor;

        static node()
        {
            Ctor = (dataPtr) => new node(dataPtr);
        }

        /// <summary>
        /// One Material/Num pair; it gets its pointer from Init after default construction and
        /// reads its two fields at offsets 2 and 6.
        /// </summary>
        public struct InternalType_MaterialInfo
            : ConfigInit
        {
            public static InternalType_MaterialInfo DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid() =>
                    (this.m_dataPtr == IntPtr.Zero);

            public uint Material
            {
                get
                {
                    return GData.ReadUInt32(this.m_dataPtr, 2);
                }
            }

            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(this.m_dataPtr, 6);
                }
            }

            static InternalType_MaterialInfo()
            {

            }
        }
    }
}

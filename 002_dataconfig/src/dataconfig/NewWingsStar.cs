/*
 * Gives typed access to one NewWingsStar record in unmanaged memory. Its fixed fields sit at
 * offsets 2, 6, 10, 14, 18 and 22 and are read through GData. Attr is variable member 0, fetched
 * by index and wrapped in a StructArray of Type/Value entries. Reading a property never changes
 * the record.
 */
namespace dataconfig
{
    using System;

    public struct NewWingsStar
    {
        private IntPtr m_dataPtr;

        public NewWingsStar(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NewWingsStar Creator(IntPtr dataPtr)
        {
            return new NewWingsStar(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint Wingid
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint Star_Level
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public uint Star_max
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public uint ItemID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public uint Use_Num
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 18);
            }
        }

        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> structArray;
                structArray = default(StructArray<InternalType_Attr>);
                // Index 0 selects the first variable-length member of this record; it is unrelated
                // to the byte offsets the scalar getters use.
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return structArray;
            }
        }

        public uint Fighting
        {
            get
            {
                // Fighting continues the fixed sequence at 22 after Use_Num at 18, because Attr
                // occupies no fixed slot.
                return GData.ReadUInt32(this.m_dataPtr, 22);
            }
        }

        public static NewWingsStar DummyObj;

        /// <summary>
        /// Set once in the static constructor; it is equivalent to calling Creator.
        /// </summary>
        public static Func<IntPtr, NewWingsStar> Ctor;

        static NewWingsStar()
        {
            Ctor = (dataPtr) => new NewWingsStar(dataPtr);
        }

        /// <summary>
        /// Entry type for Attr: it implements ConfigInit and receives its pointer through Init, and
        /// it reads Type at 2 and Value at 6 from that pointer.
        /// </summary>
        public struct InternalType_Attr
            : ConfigInit
        {
            public static InternalType_Attr DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid() =>
                    (this.m_dataPtr == IntPtr.Zero);

            public uint Type
            {
                get
                {
                    return GData.ReadUInt32(this.m_dataPtr, 2);
                }
            }

            public uint Value
            {
                get
                {
                    return GData.ReadUInt32(this.m_dataPtr, 6);
                }
            }

            static InternalType_Attr()
            {

            }
        }
    }
}

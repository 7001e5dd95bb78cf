/*
 * Wraps one NewWingsLevel record held in unmanaged memory behind a single pointer. Scalar fields
 * are read through GData at fixed byte offsets that step by 4 from 2. The variable-length Attr
 * list is reached by index through GData.GetVariableAttributePtr and handed to a StructArray of
 * InternalType_Attr entries, and each entry reads its own Type and Value.
 */
namespace dataconfig
{
    using System;

    public struct NewWingsLevel
    {
        private IntPtr m_dataPtr;

        public NewWingsLevel(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NewWingsLevel Creator(IntPtr dataPtr)
        {
            return new NewWingsLevel(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint CultivateID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint Level
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public uint Skill_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public uint Need_Level
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public uint Need_Exp
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 18);
            }
        }

        /// <summary>
        /// Variable-length members have no slot in the fixed layout; they are numbered separately,
        /// and Attr is variable member 0 of this record.
        /// </summary>
        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> structArray;
                structArray = default(StructArray<InternalType_Attr>);
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return structArray;
            }
        }

        public uint Fighting
        {
            get
            {
                // Offset 22 follows Need_Exp at 18 directly, because Attr uses no fixed slot
                // between them.
                return GData.ReadUInt32(this.m_dataPtr, 22);
            }
        }

        public static NewWingsLevel DummyObj;

        public static Func<IntPtr, NewWingsLevel> Ctor;

        static NewWingsLevel()
        {
            Ctor = (dataPtr) => new NewWingsLevel(dataPtr);
        }

        /// <summary>
        /// One Type/Value pair of the Attr list; it takes its pointer through Init rather than a
        /// constructor, so a default instance can be filled in after it is created.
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

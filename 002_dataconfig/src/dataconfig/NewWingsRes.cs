/*
 * Reads one NewWingsRes record through a stored pointer. Six fixed fields are fetched through
 * GData at offsets 2 to 22, and the ItemTime list is reached as variable member 0 and wrapped in a
 * StructArray whose entries each expose an ItemID and a LastTime. The getters build a fresh
 * wrapper on every call and keep no state beyond the pointer.
 */
namespace dataconfig
{
    using System;

    public struct NewWingsRes
    {
        private IntPtr m_dataPtr;

        public NewWingsRes(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NewWingsRes Creator(IntPtr dataPtr)
        {
            return new NewWingsRes(dataPtr);
        }

        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint Wingid
        {
            get
            {
                // Fixed fields begin at offset 2 and step by 4, so the third one, Name, is read at
                // 10.
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint Type
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public string Name
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 10);
            }
        }

        public uint Res_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public uint MountQuality
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 18);
            }
        }

        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 22);
            }
        }

        /// <summary>
        /// ItemTime is the only variable member here, so it uses index 0 and takes no fixed slot.
        /// </summary>
        public StructArray<InternalType_ItemTime> ItemTime
        {
            get
            {
                StructArray<InternalType_ItemTime> structArray;
                structArray = default(StructArray<InternalType_ItemTime>);
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return structArray;
            }
        }

        public static NewWingsRes DummyObj;

        public static Func<IntPtr, NewWingsRes> Ctor;

        static NewWingsRes()
        {
            Ctor = (dataPtr) => new NewWingsRes(dataPtr);
        }

        /// <summary>
        /// One ItemID/LastTime entry; Init sets its pointer after a default instance exists,
        /// because it has no constructor that takes one.
        /// </summary>
        public struct InternalType_ItemTime
            : ConfigInit
        {
            public static InternalType_ItemTime DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid() =>
                    (this.m_dataPtr == IntPtr.Zero);

            public uint ItemID
            {
                get
                {
                    // Entry offsets restart at 2, counted from the entry pointer that Init set.
                    return GData.ReadUInt32(this.m_dataPtr, 2);
                }
            }

            public uint LastTime
            {
                get
                {
                    return GData.ReadUInt32(this.m_dataPtr, 6);
                }
            }

            static InternalType_ItemTime()
            {

            }
        }
    }
}

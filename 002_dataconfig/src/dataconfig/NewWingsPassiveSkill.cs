/*
 * Exposes one NewWingsPassiveSkill record from unmanaged memory. Numbers and strings are read
 * through GData at fixed offsets that step by 4, from 2 up to 70. The variable-length Attr list is
 * fetched by index and wrapped in a StructArray whose InternalType_Attr entries read from their
 * own pointers.
 */
namespace dataconfig
{
    using System;

    public struct NewWingsPassiveSkill
    {
        /// <summary>
        /// Only the address is stored, so a copy of this struct reads the same record as the
        /// original.
        /// </summary>
        private IntPtr m_dataPtr;

        public NewWingsPassiveSkill(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NewWingsPassiveSkill Creator(IntPtr dataPtr)
        {
            return new NewWingsPassiveSkill(dataPtr);
        }

        /// <summary>
        /// A default instance has a zero pointer and reports Invalid; no getter checks this before
        /// it passes the pointer to GData.
        /// </summary>
        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint Index
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint Cultivate_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public string SkillName
        {
            get
            {
                // The string field takes the same 4-byte step as the numbers around it: SkillName
                // sits at 10, between Cultivate_ID at 6 and Sort_ID at 14.
                return GData.ReadString(this.m_dataPtr, 10);
            }
        }

        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 14);
            }
        }

        public uint Skill_Level
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 18);
            }
        }

        public uint Skill_Type
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 22);
            }
        }

        public uint If_Buff
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 26);
            }
        }

        public string Discribe
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 30);
            }
        }

        public uint Skill_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 34);
            }
        }

        public string Atlas
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 38);
            }
        }

        public string Icon
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 42);
            }
        }

        public string Next_Discribe
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 46);
            }
        }

        public uint Unlock_Level
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 50);
            }
        }

        public string Unlock_Text
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 54);
            }
        }

        public uint Item_ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 58);
            }
        }

        public uint Use_Num
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 62);
            }
        }

        public uint Fighting
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 66);
            }
        }

        /// <summary>
        /// Attr is variable member 0, so it adds nothing to the offset sequence.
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

        public uint Skill_Color
        {
            get
            {
                // Skill_Color comes at 70, directly after Fighting at 66, even though Attr is
                // declared between them.
                return GData.ReadUInt32(this.m_dataPtr, 70);
            }
        }

        /// <summary>
        /// If nothing assigns it, this holds the default value: its pointer is zero and Invalid()
        /// returns true.
        /// </summary>
        public static NewWingsPassiveSkill DummyObj;

        /// <summary>
        /// Builds the same wrapper as Creator, but as a delegate value that can be passed wherever
        /// a Func&lt;IntPtr, NewWingsPassiveSkill&gt; is expected.
        /// </summary>
        public static Func<IntPtr, NewWingsPassiveSkill> Ctor;

        static NewWingsPassiveSkill()
        {
            Ctor = (dataPtr) => new NewWingsPassiveSkill(dataPtr);
        }

        /// <summary>
        /// One Type/Value entry of Attr; its offsets start at 2 from the entry's own pointer, not
        /// from the record's.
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

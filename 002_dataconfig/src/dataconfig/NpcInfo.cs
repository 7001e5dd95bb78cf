/*
 * Wraps one NpcInfo record in unmanaged memory and reads every field through GData on each access.
 * Scalar fields sit at fixed byte offsets, some written in hex and some in decimal, that step by 4
 * from 2 up to 0x78, except for two one-byte bools. Nine variable-length members, numbered 0 to 8
 * in declaration order, are fetched by index and wrapped in StructArray, UInt32Array, Int32Array
 * or StringArray views. Two nested entry types read the levelDialogueList and soundList elements
 * from their own pointers.
 */
namespace dataconfig
{
    using System;

    public struct NpcInfo
    {
        /// <summary>
        /// Only the address is kept; copying an NpcInfo copies the address, so every copy reads the
        /// same record.
        /// </summary>
        private IntPtr m_dataPtr;

        public NpcInfo(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static NpcInfo Creator(IntPtr dataPtr)
        {
            return new NpcInfo(dataPtr);
        }

        /// <summary>
        /// True for a default instance such as an unassigned DummyObj; the property getters do not
        /// test it themselves.
        /// </summary>
        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint ID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public string Name
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 6);
            }
        }

        public string NpcTitle
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 10);
            }
        }

        public string MapTitle
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 14);
            }
        }

        public int MapOrder
        {
            get
            {
                // 0x12 is 18, so the hex offsets continue the same 4-byte steps: 14, then 0x12
                // (18), 0x16 (22) and 0x1a (26).
                return GData.ReadSInt32(this.m_dataPtr, 0x12);
            }
        }

        public string NamePostion
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x16);
            }
        }

        public int MapShow
        {
            get
            {
                return GData.ReadSInt32(this.m_dataPtr, 0x1a);
            }
        }

        public StructArray<InternalType_levelDialogueList> levelDialogueList
        {
            get
            {
                StructArray<InternalType_levelDialogueList> structArray;
                structArray = default(StructArray<InternalType_levelDialogueList>);
                // Variable members are numbered separately from fixed offsets; levelDialogueList
                // is member 0, and the numbering runs in declaration order up to
                // ShowBubbleLevelIDList at 8.
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return structArray;
            }
        }

        public UInt32Array NPCActList
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                // Member 1; the fixed sequence is unaffected, so FirstEnterTalkAct at 0x1e (30)
                // follows MapShow at 0x1a (26).
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 1));
                return uInt32Array;
            }
        }

        public string FirstEnterTalkAct
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x1e);
            }
        }

        public UInt32Array FightNPCActList
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 2));
                return uInt32Array;
            }
        }

        public string RunSpeed
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x22);
            }
        }

        public string RunAnimSpeed
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x26);
            }
        }

        public string Stand
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x2a);
            }
        }

        public string Talk
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x2e);
            }
        }

        public string Special01
        {
            get
            {
                // Decimal 50 fits the same sequence, between Talk at 0x2e (46) and ResID at 0x36
                // (54).
                return GData.ReadString(this.m_dataPtr, 50);
            }
        }

        public StringArray bubbleTexts
        {
            get
            {
                StringArray array;
                array = default(StringArray);
                // Members 3 and 4 are string lists, read through StringArray instead of a numeric
                // array view.
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 3));
                return array;
            }
        }

        public StringArray TalkbubbleTexts
        {
            get
            {
                StringArray array;
                array = default(StringArray);
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 4));
                return array;
            }
        }

        public uint ResID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x36);
            }
        }

        public string iconName
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x3a);
            }
        }

        public Int32Array MoodLocation
        {
            get
            {
                Int32Array array;
                array = default(Int32Array);
                // Member 5 is wrapped in Int32Array, so its elements are read as signed values,
                // unlike the UInt32Array lists.
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 5));
                return array;
            }
        }

        public uint interactType
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x3e);
            }
        }

        public bool stateExtraControl
        {
            get
            {
                // The two bools are read one byte apart, at 0x42 (66) and 0x43 (67), so together
                // they fill a single 4-byte step.
                return GData.ReadBool(this.m_dataPtr, 0x42);
            }
        }

        public bool canRotate
        {
            get
            {
                return GData.ReadBool(this.m_dataPtr, 0x43);
            }
        }

        public Int32Array cameraAdjust
        {
            get
            {
                Int32Array array;
                array = default(Int32Array);
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 6));
                return array;
            }
        }

        public uint noCameraAnim
        {
            get
            {
                // With both one-byte bools read, the sequence is back on a 4-byte step at 0x44
                // (68).
                return GData.ReadUInt32(this.m_dataPtr, 0x44);
            }
        }

        public uint PatrolType
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x48);
            }
        }

        public uint ClickNpcNotEnterTalk
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 76);
            }
        }

        public uint AfterTalkState
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 80);
            }
        }

        public uint HighModel
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x54);
            }
        }

        public StructArray<InternalType_soundList> soundList
        {
            get
            {
                StructArray<InternalType_soundList> structArray;
                structArray = default(StructArray<InternalType_soundList>);
                // Member 7 is a list of InternalType_soundList entries, each of which reads one
                // path string.
                structArray.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 7));
                return structArray;
            }
        }

        public uint SoundSpac
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x58);
            }
        }

        public uint SoundFlag
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x5c);
            }
        }

        public uint Sharp
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x60);
            }
        }

        public uint SpecialNpc
        {
            get
            {
                // Decimal 100 is 0x64, between Sharp at 0x60 and SpecialState at 0x68.
                return GData.ReadUInt32(this.m_dataPtr, 100);
            }
        }

        public uint SpecialState
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x68);
            }
        }

        public uint NeedRealTimeShadow
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x6c);
            }
        }

        public string NPCSpecialAct
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x70);
            }
        }

        public UInt32Array ShowBubbleLevelIDList
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                // Member 8 is the highest variable index this record uses.
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 8));
                return uInt32Array;
            }
        }

        public uint FontType
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x74);
            }
        }

        public uint Fontsize
        {
            get
            {
                // Fontsize at 0x78 (120) is the last fixed offset read here.
                return GData.ReadUInt32(this.m_dataPtr, 0x78);
            }
        }

        public static NpcInfo DummyObj;

        /// <summary>
        /// Delegate equivalent of Creator, for code that takes a Func&lt;IntPtr, NpcInfo&gt;
        /// factory.
        /// </summary>
        public static Func<IntPtr, NpcInfo> Ctor;

        static NpcInfo()
        {
            Ctor = (dataPtr) => new NpcInfo(dataPtr);
        }

        /// <summary>
        /// Entry of levelDialogueList that has no fixed fields at all; its four lists are variable
        /// members 0 to 3, counted from the entry's own pointer and not from the NpcInfo record's.
        /// </summary>
        public struct InternalType_levelDialogueList
            : ConfigInit
        {
            public static InternalType_levelDialogueList DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid() =>
                    (this.m_dataPtr == IntPtr.Zero);

            public UInt32Array levelIDList
            {
                get
                {
                    UInt32Array uInt32Array;
                    uInt32Array = default(UInt32Array);
                    // Index 0 here is the entry's first variable member, not NpcInfo's
                    // levelDialogueList, because the numbering restarts at 0 for each nested
                    // record.
                    uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                    return uInt32Array;
                }
            }

            public UInt32Array DialogueIDList
            {
                get
                {
                    UInt32Array uInt32Array;
                    uInt32Array = default(UInt32Array);
                    uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 1));
                    return uInt32Array;
                }
            }

            public UInt32Array StoryDialogueList
            {
                get
                {
                    UInt32Array uInt32Array;
                    uInt32Array = default(UInt32Array);
                    uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 2));
                    return uInt32Array;
                }
            }

            public UInt32Array ZSTalkList
            {
                get
                {
                    UInt32Array uInt32Array;
                    uInt32Array = default(UInt32Array);
                    uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 3));
                    return uInt32Array;
                }
            }

            static InternalType_levelDialogueList()
            {

            }
        }

        /// <summary>
        /// Entry of soundList holding a single string field.
        /// </summary>
        public struct InternalType_soundList
            : ConfigInit
        {
            public static InternalType_soundList DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid() =>
                    (this.m_dataPtr == IntPtr.Zero);

            public string soundPath
            {
                get
                {
                    // Offsets inside the entry start at 2, the same as in the outer record.
                    return GData.ReadString(this.m_dataPtr, 2);
                }
            }

            static InternalType_soundList()
            {

            }
        }
    }
}

/*
 * Maps one task record in unmanaged memory to typed properties without copying it. The outer
 * taskInfo_1 keeps only a pointer. Each scalar or string property reads a 4-byte slot at a fixed
 * offset through GData. Each list property fetches a variable-length attribute by its own index
 * and wraps it in a UInt32Array, Int32Array or StructArray of the nested InternalType views. Those
 * views use the same pattern one level down, and ChooseAward nests a second list inside its
 * elements. Every read goes back to memory, and taskInfo_1Array only gathers the record views into
 * a list.
 */
using System;

namespace dataconfig
{
    public struct taskInfo_1
    {
        /// <summary>
        /// Element view for the AfterComplete list; its three unsigned fields occupy offsets 2, 6
        /// and 10 of the element record.
        /// </summary>
        public struct InternalType_AfterComplete : ConfigInit
        {
            /// <summary>
            /// Never assigned, so it keeps the default zero pointer and reports Invalid.
            /// </summary>
            public static InternalType_AfterComplete DummyObj;
			/// <summary>
			/// Set only by Init. Until StructArray or other code calls Init, it is zero and Invalid
			/// returns true.
			/// </summary>
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint ActionID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
            public uint param1
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,6);
                }
            }
            public uint param2
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,10);
                }
            }
        }
        /// <summary>
        /// Element view for CompleteLimit. Fixed slots run 2, 6, 10, 14, 18, 22, 26 and 30. Its two
        /// integer lists are variable attributes 0 and 1 of this element and take no fixed offset.
        /// </summary>
        public struct InternalType_CompleteLimit : ConfigInit
        {
            public static InternalType_CompleteLimit DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint IsMust
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
            public uint ActionType
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,6);
                }
            }
            /// <summary>
            /// The only scalar here read as a signed value, so a stored negative number comes back
            /// negative instead of as a large unsigned one.
            /// </summary>
            public int Param
            {
                get
                {
                    return GData.ReadSInt32(m_dataPtr,10);
                }
            }
            public uint Param2
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,14);
                }
            }
            public uint NeedNum
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,18);
                }
            }
            /// <summary>
            /// Attribute indices restart at 0 for each record, so this 0 refers to the element, not
            /// to attribute 0 of the task.
            /// </summary>
            public Int32Array TargetInfo
            {
                get
                {
                    Int32Array val;val=new Int32Array();
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }
            /// <summary>
            /// Offset 22 follows NeedNum at 18 directly, because the TargetInfo list declared
            /// between them occupies no fixed slot.
            /// </summary>
            public uint IsSpecial
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,22);
                }
            }
            /// <summary>
            /// Holds signed 32-bit entries, unlike the unsigned lists on the outer record.
            /// </summary>
            public Int32Array TargetPositions
            {
                get
                {
                    Int32Array val;val=new Int32Array();
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                    return val;
                }
            }
            public string TaskDes
            {
                get
                {
                    // TaskDes and FinishDes take the last two fixed slots, 26 and 30, after
                    // IsSpecial at 22.
                    return GData.ReadString(m_dataPtr,26);
                }
            }
            public string FinishDes
            {
                get
                {
                    return GData.ReadString(m_dataPtr,30);
                }
            }
        }
        /// <summary>
        /// Element view for NomalAward with two unsigned slots, ItemID at 2 and Num at 6.
        /// </summary>
        public struct InternalType_NomalAward : ConfigInit
        {
            public static InternalType_NomalAward DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint ItemID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,6);
                }
            }
        }
        /// <summary>
        /// Element view for RandomAward; Weight at 2 comes before ItemID at 6 and Num at 10.
        /// </summary>
        public struct InternalType_RandomAward : ConfigInit
        {
            public static InternalType_RandomAward DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint Weight
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
            public uint ItemID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,6);
                }
            }
            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,10);
                }
            }
        }
        /// <summary>
        /// Has no fixed fields of its own. Its only content is the SigleAward list at attribute 0,
        /// so each ChooseAward element is itself a list of item and count pairs.
        /// </summary>
        public struct InternalType_ChooseAward : ConfigInit
        {
            public static InternalType_ChooseAward DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            /// <summary>
            /// Inner element view, two levels below the task. It is reached through
            /// ChooseAward[i].SigleAward[j] and reads ItemID at 2 and Num at 6 of that inner
            /// element.
            /// </summary>
            public struct InternalType_SigleAward : ConfigInit
            {
                public static InternalType_SigleAward DummyObj;
				private System.IntPtr m_dataPtr;
                public void Init(System.IntPtr dataPtr)
                {
                    m_dataPtr=dataPtr;
                }
                public bool Invalid()
                {
                    return m_dataPtr==System.IntPtr.Zero;
                }
                public uint ItemID
                {
                    get
                    {
                        return GData.ReadUInt32(m_dataPtr,2);
                    }
                }
                public uint Num
                {
                    get
                    {
                        return GData.ReadUInt32(m_dataPtr,6);
                    }
                }
            }
            public StructArray<InternalType_SigleAward> SigleAward
            {
                get
                {
                    StructArray<InternalType_SigleAward> val;
                   val=new   StructArray<InternalType_SigleAward>();
                    // Each get wraps the element's attribute 0 in a new StructArray; nothing is
                    // stored on the view.
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }
        }
        /// <summary>
        /// Exposes no fields. Holding one only lets a caller test Invalid or count the list entries
        /// through the StructArray.
        /// </summary>
        public struct InternalType_GetItem : ConfigInit
        {
            public static InternalType_GetItem DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
        }
        /// <summary>
        /// Element view for JobAward, with JobID, ItemID and Num in consecutive slots at 2, 6 and
        /// 10.
        /// </summary>
        public struct InternalType_JobAward : ConfigInit
        {
            public static InternalType_JobAward DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint JobID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
            public uint ItemID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,6);
                }
            }
            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,10);
                }
            }
        }

		/// <summary>
		/// Pointer to the start of the task record. Offsets and attribute indices below are
		/// relative to it, and copying the struct shares it.
		/// </summary>
		private System.IntPtr m_dataPtr;
        public taskInfo_1(System.IntPtr dataPtr)
        {
            m_dataPtr=dataPtr;
        }
        /// <summary>
        /// Wraps a pointer without checking it; a zero pointer yields a view whose Invalid returns
        /// true.
        /// </summary>
        public static taskInfo_1 Creator(System.IntPtr dataPtr)
        {
            return new taskInfo_1(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr==System.IntPtr.Zero;
        }
        /// <summary>
        /// Its pointer is zero, so Invalid returns true.
        /// </summary>
        public static taskInfo_1 DummyObj=new taskInfo_1();
        /// <summary>
        /// Delegate form of Creator for code that builds records from pointers without naming the
        /// type. Because the field is writable, reassigning it affects every such caller.
        /// </summary>
        public static System.Func<System.IntPtr,taskInfo_1> Ctor=Creator;
        public uint ID
        {
            get
            {
                // Fixed slots start at 2 and rise by 4 whatever the field type. For example,
                // LevelMin is slot 12, at 2 + 12×4 = 50.
                return GData.ReadUInt32(m_dataPtr,2);
            }
        }
        public string Title
        {
            get
            {
                return GData.ReadString(m_dataPtr,6);
            }
        }
        public string Desc
        {
            get
            {
                return GData.ReadString(m_dataPtr,10);
            }
        }
        public uint TaskType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,14);
            }
        }
        /// <summary>
        /// First of sixteen list attributes, indexed 0 to 15 in declaration order and interleaved
        /// with the fixed fields.
        /// </summary>
        public UInt32Array GetTaskNpcID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }
        public uint GetTalkID
        {
            get
            {
                // GetTalkID sits at 18, right after TaskType at 14, because GetTaskNpcID between
                // them uses an attribute index, not a slot.
                return GData.ReadUInt32(m_dataPtr,18);
            }
        }
        public UInt32Array WorkingTaskNpcID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }
        public uint WorkingTalkID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,22);
            }
        }
        public UInt32Array FinishTaskNpcID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return val;
            }
        }
        public uint FinishTalkID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,26);
            }
        }
        public uint TimeLimit
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,30);
            }
        }
        public uint IsCanGiveUp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,34);
            }
        }
        public UInt32Array NextTask
        {
            get
            {
                // Attribute 3; the indices keep counting across all list types, whether
                // UInt32Array or StructArray.
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return val;
            }
        }
        public uint IsDerictAward
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,38);
            }
        }
        public uint IsGetRewardWithNpc
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,42);
            }
        }
        public UInt32Array BeforTaskList
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return val;
            }
        }
        public uint BelongTask
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,46);
            }
        }
        public UInt32Array ChangeScenceID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return val;
            }
        }
        public StructArray<InternalType_AfterComplete> AfterComplete
        {
            get
            {
                StructArray<InternalType_AfterComplete> val;
               val=new   StructArray<InternalType_AfterComplete>();
                // A StructArray of AfterComplete views; element pointers come from the wrapper,
                // and each element's fields are read relative to that element.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return val;
            }
        }
        public UInt32Array NPCparam
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
                return val;
            }
        }
        public uint LevelMin
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,50);
            }
        }
        public uint LevelMax
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,54);
            }
        }
        public uint MustCount
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,58);
            }
        }
        public StructArray<InternalType_CompleteLimit> CompleteLimit
        {
            get
            {
                StructArray<InternalType_CompleteLimit> val;
               val=new   StructArray<InternalType_CompleteLimit>();
                // Attribute 8 sits between MustCount at 58 and GoldNum at 62, which stay
                // consecutive slots.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
                return val;
            }
        }
        public uint GoldNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,62);
            }
        }
        public uint EXPNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,66);
            }
        }
        public StructArray<InternalType_NomalAward> NomalAward
        {
            get
            {
                StructArray<InternalType_NomalAward> val;
               val=new   StructArray<InternalType_NomalAward>();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
                return val;
            }
        }
        public StructArray<InternalType_RandomAward> RandomAward
        {
            get
            {
                StructArray<InternalType_RandomAward> val;
               val=new   StructArray<InternalType_RandomAward>();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 10));
                return val;
            }
        }
        public StructArray<InternalType_ChooseAward> ChooseAward
        {
            get
            {
                StructArray<InternalType_ChooseAward> val;
               val=new   StructArray<InternalType_ChooseAward>();
                // Attribute 11, giving a list of lists. Each element's SigleAward reads that
                // element's own attribute 0.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 11));
                return val;
            }
        }
        public uint PickID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,70);
            }
        }
        public uint TaskMonstePreload
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,74);
            }
        }
        public StructArray<InternalType_GetItem> GetItem
        {
            get
            {
                StructArray<InternalType_GetItem> val;
               val=new   StructArray<InternalType_GetItem>();
                // Attribute 12 yields GetItem views that carry no fields.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 12));
                return val;
            }
        }
        public StructArray<InternalType_JobAward> JobAward
        {
            get
            {
                StructArray<InternalType_JobAward> val;
               val=new   StructArray<InternalType_JobAward>();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 13));
                return val;
            }
        }
        public uint SpecialTask
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,78);
            }
        }
        public string changeBGM
        {
            get
            {
                // changeBGM is slot 20 at 82, one of the strings packed into the same 4-byte slot
                // pattern.
                return GData.ReadString(m_dataPtr,82);
            }
        }
        public UInt32Array ToptaskID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 14));
                return val;
            }
        }
        public uint Finisheffect
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,86);
            }
        }
        public uint TaskRank
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,90);
            }
        }
        public uint LevelID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,94);
            }
        }
        public UInt32Array ArrowEffect
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                // Attribute 15, the last list; a new list attribute would take index 16.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 15));
                return val;
            }
        }
        public uint AiType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,98);
            }
        }
        public uint ItemSource
        {
            get
            {
                // Last fixed slot at 102, slot 25, so the record has 26 fixed slots from ID at 2
                // to here.
                return GData.ReadUInt32(m_dataPtr,102);
            }
        }
    }
    
    /// <summary>
    /// Groups taskInfo_1 views into a list. The constructor keeps the list it receives, so later
    /// changes made through either reference are visible to both.
    /// </summary>
    public class taskInfo_1Array
    {
        /// <summary>
        /// Readonly only stops the reference from being replaced; the list itself can still be
        /// modified.
        /// </summary>
        public readonly System.Collections.Generic.List<taskInfo_1> items;
        public taskInfo_1Array(System.Collections.Generic.List<taskInfo_1> data)
        {
            items=data;
        }
    }
}

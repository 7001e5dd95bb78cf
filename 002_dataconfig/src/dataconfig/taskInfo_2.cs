/*
 * Gives typed access to one task record in unmanaged memory through a pointer-holding view. It
 * uses the same fixed offsets, from 2 to 102, and the same list attribute indices, from 0 to 15,
 * as taskInfo_1, but as a separate type, so views of one cannot be passed as the other. Scalars
 * and strings are read from 4-byte slots by GData on every access. Lists are fetched by attribute
 * index and wrapped in UInt32Array, Int32Array or StructArray over nested InternalType views,
 * which repeat the same scheme inside each element. taskInfo_2Array bundles the resulting views
 * into a list.
 */
using System;

namespace dataconfig
{
    public struct taskInfo_2
    {
        /// <summary>
        /// Element view whose ActionID, param1 and param2 are consecutive unsigned slots at 2, 6
        /// and 10 of the element.
        /// </summary>
        public struct InternalType_AfterComplete : ConfigInit
        {
            /// <summary>
            /// Not assigned, so it keeps a zero pointer and Invalid returns true.
            /// </summary>
            public static InternalType_AfterComplete DummyObj;
			/// <summary>
			/// Zero until Init is called with an element pointer; all getters read relative to this
			/// value.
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
        /// Element view mixing eight fixed slots (2 through 30) with two signed integer lists at
        /// element attributes 0 and 1.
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
            /// Read with ReadSInt32, so negative stored values keep their sign, unlike the
            /// neighbouring unsigned fields.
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
            /// This index 0 is local to the CompleteLimit element; each record numbers its own
            /// variable attributes from 0.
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
            /// At 22, directly after NeedNum at 18, because the TargetInfo list declared above
            /// takes no slot.
            /// </summary>
            public uint IsSpecial
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,22);
                }
            }
            /// <summary>
            /// Element attribute 1, holding signed 32-bit values.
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
                    // TaskDes uses slot 26 and FinishDes slot 30, the last fixed fields of the
                    // element.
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
        /// Element view with ItemID at 2 and Num at 6.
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
        /// Element view where Weight at 2 precedes ItemID at 6 and Num at 10.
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
        /// Has no scalar fields. Its sole content is the SigleAward list at attribute 0, so every
        /// element is itself a list.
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
            /// Innermost view, reached as ChooseAward[i].SigleAward[j]; ItemID at 2 and Num at 6
            /// are relative to that inner element.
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
                    // A new StructArray is built on each get from attribute 0 of this element.
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }
        }
        /// <summary>
        /// Carries no readable fields; only Invalid and the enclosing list's entries are available.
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
        /// Element view with JobID, ItemID and Num in slots 2, 6 and 10.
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
		/// Base pointer of the record; struct copies share it, and the memory it points to is not
		/// owned or released here.
		/// </summary>
		private System.IntPtr m_dataPtr;
        public taskInfo_2(System.IntPtr dataPtr)
        {
            m_dataPtr=dataPtr;
        }
        /// <summary>
        /// Performs no validation; a zero pointer yields a view whose Invalid returns true.
        /// </summary>
        public static taskInfo_2 Creator(System.IntPtr dataPtr)
        {
            return new taskInfo_2(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr==System.IntPtr.Zero;
        }
        /// <summary>
        /// Parameterless construction leaves the pointer zero, so Invalid returns true.
        /// </summary>
        public static taskInfo_2 DummyObj=new taskInfo_2();
        /// <summary>
        /// Writable delegate pointing at Creator; replacing it changes how every caller that uses
        /// it builds taskInfo_2 views.
        /// </summary>
        public static System.Func<System.IntPtr,taskInfo_2> Ctor=Creator;
        public uint ID
        {
            get
            {
                // Fixed slots begin at 2 and advance 4 bytes each. For example, GoldNum is slot
                // 15, at 2 + 15×4 = 62.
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
        public UInt32Array GetTaskNpcID
        {
            get
            {
                UInt32Array val;val=new UInt32Array();
                // List attributes are numbered 0 to 15 in declaration order, separate from the
                // byte offsets of the scalar fields.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }
        public uint GetTalkID
        {
            get
            {
                // Offset 18 directly follows TaskType at 14; the list before it uses an attribute
                // index instead of a slot.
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
                UInt32Array val;val=new UInt32Array();
                // Attribute 3, continuing the single count shared by UInt32Array and StructArray
                // lists.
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
                // Attribute 6; each AfterComplete element reads its fields relative to its own
                // pointer from the StructArray.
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
                // Attribute 8; MustCount at 58 and GoldNum at 62 remain adjacent slots around it.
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
                // Attribute 11, a list whose elements each hold a further SigleAward list.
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
                // Attribute 12, whose GetItem elements expose no fields.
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
                // Slot 20 at 82 holds a string in the same 4-byte slot width as the integers.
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
                // Attribute 15, the highest index used by this record.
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
                // Slot 25 at 102 is the last of 26 fixed slots; a new fixed field would go at 106.
                return GData.ReadUInt32(m_dataPtr,102);
            }
        }
    }
    
    /// <summary>
    /// Wraps a list of taskInfo_2 views and keeps the reference it is given, so the caller and this
    /// object share the same list.
    /// </summary>
    public class taskInfo_2Array
    {
        /// <summary>
        /// Readonly fixes the reference only; items can still be added or removed through it.
        /// </summary>
        public readonly System.Collections.Generic.List<taskInfo_2> items;
        public taskInfo_2Array(System.Collections.Generic.List<taskInfo_2> data)
        {
            items=data;
        }
    }
}

/*
 * Gives typed, read-only access to one task-group record in unmanaged memory. The outer struct
 * holds a pointer to the record, and each scalar property reads a value at a fixed byte offset
 * through GData. The Tasks and Reward properties ask GData for a variable-length attribute by
 * index and wrap it in a StructArray whose elements are the nested views. Nothing is cached or
 * copied, so the memory behind the pointer must stay alive while these views are in use.
 */
using System;

namespace dataconfig
{
    public struct TaskLib
    {
        /// <summary>
        /// View over one Tasks element; StructArray hands it the element's pointer through Init, so
        /// Task is read at offset 2 of the element, not of the outer record.
        /// </summary>
        public struct InternalType_Tasks : ConfigInit
        {
            public static InternalType_Tasks DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint Task
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,2);
                }
            }
        }
        /// <summary>
        /// View over one Reward element; its four fixed fields sit at offsets 2, 6, 10 and 14, and
        /// the string Des takes a 4-byte slot like the integers.
        /// </summary>
        public struct InternalType_Reward : ConfigInit
        {
            public static InternalType_Reward DummyObj;
			private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr=dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr==System.IntPtr.Zero;
            }
            public uint Item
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
            public string Des
            {
                get
                {
                    return GData.ReadString(m_dataPtr,10);
                }
            }
            public uint Shine
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr,14);
                }
            }
        }

		/// <summary>
		/// Copying this struct copies only this pointer, so every copy reads the same record.
		/// </summary>
		private System.IntPtr m_dataPtr;
        public TaskLib(System.IntPtr dataPtr)
        {
            m_dataPtr=dataPtr;
        }
        public static TaskLib Creator(System.IntPtr dataPtr)
        {
            return new TaskLib(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr==System.IntPtr.Zero;
        }
        /// <summary>
        /// Built with the parameterless constructor, so its pointer is zero and Invalid returns
        /// true.
        /// </summary>
        public static TaskLib DummyObj=new TaskLib();
        /// <summary>
        /// This is a public mutable field, so assigning it changes construction for every caller
        /// that uses it.
        /// </summary>
        public static System.Func<System.IntPtr,TaskLib> Ctor=Creator;
        public uint TaskTeamID
        {
            get
            {
                // Fixed fields start at offset 2 and step by 4. For example, Name is the fourth
                // slot at 2 + 3×4 = 14, so inserting a field shifts every later offset.
                return GData.ReadUInt32(m_dataPtr,2);
            }
        }
        public uint NextID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr,6);
            }
        }
        public string Chapter
        {
            get
            {
                return GData.ReadString(m_dataPtr,10);
            }
        }
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr,14);
            }
        }
        public string Des
        {
            get
            {
                return GData.ReadString(m_dataPtr,18);
            }
        }
        public string Banner
        {
            get
            {
                return GData.ReadString(m_dataPtr,22);
            }
        }
        public StructArray<InternalType_Tasks> Tasks
        {
            get
            {
                StructArray<InternalType_Tasks> val;
               val=new   StructArray<InternalType_Tasks>();
                // Variable-length attributes are numbered from 0 on their own, apart from the byte
                // offsets; Reward is attribute 1. Each get builds a new wrapper.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }
        public StructArray<InternalType_Reward> Reward
        {
            get
            {
                StructArray<InternalType_Reward> val;
               val=new   StructArray<InternalType_Reward>();
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }
    }
}

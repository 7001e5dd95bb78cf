/*
 * Reads a record through its pointer, with an unsigned ID at offset 2 and a string Question at 6,
 * plus two variable-length fields: PosList in slot 0 and the string list ShowAnswer in slot 1.
 * Each PosList entry is an InternalType_PosList whose only field, the string Answer, is read at
 * offset 2 from the entry's own pointer. Nothing is cached between reads.
 */
using System;


namespace dataconfig
{
	public struct FireMeetAnswer
	{
		private System.IntPtr m_dataPtr;

		public FireMeetAnswer(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FireMeetAnswer Creator(System.IntPtr dataPtr)
		{
			return new FireMeetAnswer(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FireMeetAnswer DummyObj = new FireMeetAnswer();
	    public static Func<System.IntPtr, FireMeetAnswer> Ctor = Creator;
		
        public struct InternalType_PosList : ConfigInit
        {
			public static FireMeetAnswer.InternalType_PosList DummyObj = new FireMeetAnswer.InternalType_PosList();

			private System.IntPtr m_dataPtr;

            /// <summary>
            /// Sets the entry's pointer; a default entry stays invalid until this runs.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
            	m_dataPtr = dataPtr;
            }

			public bool Invalid()
			{
			    return m_dataPtr == System.IntPtr.Zero;
			}

			public string Answer
			{
				get
				{
					// Offset 2 is relative to this entry's pointer, not to the record's.
					return GData.ReadString(m_dataPtr, 2);
				}
			}
        }  

		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public string Question
		{
			get
			{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public StructArray<FireMeetAnswer.InternalType_PosList> PosList
		{
			get
			{
				var arr = new StructArray<FireMeetAnswer.InternalType_PosList>();
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		public StringArray ShowAnswer
		{
			get
			{
				var arr = new StringArray();
				// Slot 1 because PosList already uses slot 0; ShowAnswer elements are strings,
				// unlike the struct entries in PosList.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return arr;
			}
		}
	}

	public class FireMeetAnswerArray
	{
		public readonly System.Collections.Generic.List<FireMeetAnswer> items;

		public FireMeetAnswerArray(System.Collections.Generic.List<FireMeetAnswer> data)
		{
			items = data;
		}
	}

}

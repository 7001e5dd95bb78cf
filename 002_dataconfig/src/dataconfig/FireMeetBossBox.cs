/*
 * Reads a record through its pointer, with four unsigned fields at offsets 2 to 14 and a
 * variable-length PosList in slot 0. Each PosList entry is an InternalType_PosList that holds its
 * own pointer and exposes a single signed integer list, pos, taken from that entry's slot 0. Every
 * getter reads the data again on each call.
 */
using System;


namespace dataconfig
{
	public struct FireMeetBossBox
	{
		private System.IntPtr m_dataPtr;

		public FireMeetBossBox(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FireMeetBossBox Creator(System.IntPtr dataPtr)
		{
			return new FireMeetBossBox(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FireMeetBossBox DummyObj = new FireMeetBossBox();
	    public static Func<System.IntPtr, FireMeetBossBox> Ctor = Creator;
		
        public struct InternalType_PosList : ConfigInit
        {
			public static FireMeetBossBox.InternalType_PosList DummyObj = new FireMeetBossBox.InternalType_PosList();

			/// <summary>
			/// Entry pointer, set only through Init; while zero, Invalid() returns true.
			/// </summary>
			private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
            	m_dataPtr = dataPtr;
            }

			public bool Invalid()
			{
			    return m_dataPtr == System.IntPtr.Zero;
			}

			public Int32Array pos
			{
				get
				{
					var arr = new Int32Array();
					// Slot 0 of the entry, reached through the entry's own pointer, so it does not
					// collide with the record's slot 0.
					arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return arr;
				}
			}
        }  

		public uint id
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint effectname
		{
			get
			{
				// Read as an unsigned number through ReadUInt32, not as a string.
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint effectposition
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint MaxPickTimes
		{
			get
			{
				// Last fixed field, 4 past effectposition at 10.
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public StructArray<FireMeetBossBox.InternalType_PosList> PosList
		{
			get
			{
				var arr = new StructArray<FireMeetBossBox.InternalType_PosList>();
				// A fresh StructArray is created per access and initialized from the record's slot
				// 0.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
	}

	public class FireMeetBossBoxArray
	{
		public readonly System.Collections.Generic.List<FireMeetBossBox> items;

		public FireMeetBossBoxArray(System.Collections.Generic.List<FireMeetBossBox> data)
		{
			items = data;
		}
	}

}

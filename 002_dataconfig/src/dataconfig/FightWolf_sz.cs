/*
 * Has the same properties, offsets and slot indexes as FightWolf, but it is a distinct type with
 * its own nested InternalType_PosList, so values of one cannot be passed where the other is
 * expected. The record's unsigned fields sit at offsets 2 to 26, and PosList sits in slot 0. Each
 * PosList entry reads signed lists Pos and Rotate from slots 0 and 1 and a signed ChallengeMapID
 * at offset 2, all relative to the entry's own pointer.
 */
using System;


namespace dataconfig
{
	public struct FightWolf_sz
	{
		private System.IntPtr m_dataPtr;

		public FightWolf_sz(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FightWolf_sz Creator(System.IntPtr dataPtr)
		{
			return new FightWolf_sz(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FightWolf_sz DummyObj = new FightWolf_sz();
	    public static Func<System.IntPtr, FightWolf_sz> Ctor = Creator;
		
        public struct InternalType_PosList : ConfigInit
        {
			/// <summary>
			/// Default entry with a zero pointer, so its Invalid() returns true.
			/// </summary>
			public static FightWolf_sz.InternalType_PosList DummyObj = new FightWolf_sz.InternalType_PosList();

			private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
            	m_dataPtr = dataPtr;
            }

			public bool Invalid()
			{
			    return m_dataPtr == System.IntPtr.Zero;
			}

			public Int32Array Pos
			{
				get
				{
					var arr = new Int32Array();
					// Entry slot 0, resolved against this entry's pointer, not the record's.
					arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return arr;
				}
			}
			public Int32Array Rotate
			{
				get
				{
					var arr = new Int32Array();
					arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
					return arr;
				}
			}
			public int ChallengeMapID
			{
				get
				{
					// Signed read at offset 2, numbered apart from the entry's slots 0 and 1.
					return GData.ReadSInt32(m_dataPtr, 2);
				}
			}
        }  

		public uint BossID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint BossLv
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint MapID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint SortID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint TeamType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint SingleAttackLv
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint MailID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		public StructArray<FightWolf_sz.InternalType_PosList> PosList
		{
			get
			{
				var arr = new StructArray<FightWolf_sz.InternalType_PosList>();
				// A new StructArray is built on every access and initialized from the record's
				// slot 0.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
	}

	public class FightWolf_szArray
	{
		public readonly System.Collections.Generic.List<FightWolf_sz> items;

		public FightWolf_szArray(System.Collections.Generic.List<FightWolf_sz> data)
		{
			// Keeps the given list reference; no copy is made.
			items = data;
		}
	}

}

/*
 * Reads a record through its pointer, with seven unsigned fields at offsets 2 to 26 and a
 * variable-length PosList in slot 0. Each PosList entry is an InternalType_PosList that holds its
 * own pointer, reading two signed integer lists, Pos and Rotate, from its slots 0 and 1 and a
 * signed ChallengeMapID at fixed offset 2. Slot indexes and fixed offsets are numbered separately,
 * both in the record and in each entry.
 */
using System;


namespace dataconfig
{
	public struct FightWolf
	{
		private System.IntPtr m_dataPtr;

		public FightWolf(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FightWolf Creator(System.IntPtr dataPtr)
		{
			return new FightWolf(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FightWolf DummyObj = new FightWolf();
	    public static Func<System.IntPtr, FightWolf> Ctor = Creator;
		
        public struct InternalType_PosList : ConfigInit
        {
			/// <summary>
			/// Default entry with a zero pointer, so its Invalid() returns true.
			/// </summary>
			public static FightWolf.InternalType_PosList DummyObj = new FightWolf.InternalType_PosList();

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
					// Entry-level slot 0, separate from the record's own slot 0 that PosList uses,
					// because this call is made with the entry's pointer.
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
					// Read as signed through ReadSInt32, unlike the record's unsigned fields;
					// offset 2 does not clash with the slots, which are numbered apart.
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
		public StructArray<FightWolf.InternalType_PosList> PosList
		{
			get
			{
				var arr = new StructArray<FightWolf.InternalType_PosList>();
				// PosList is the record's only variable field, so it uses slot 0 after the fixed
				// fields end at MailID's offset 26.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
	}

	public class FightWolfArray
	{
		public readonly System.Collections.Generic.List<FightWolf> items;

		public FightWolfArray(System.Collections.Generic.List<FightWolf> data)
		{
			items = data;
		}
	}

}

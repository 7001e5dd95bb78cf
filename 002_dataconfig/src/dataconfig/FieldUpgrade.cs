/*
 * Reads a record through its pointer, mixing unsigned fields and two strings at fixed offsets that
 * step by 4 from 2 to 66, plus one variable-length AttrList in slot 0. The strings Fieldname at 6
 * and UnlockName at 18 each take one 4-step slot, just as the numbers do. AttrList entries are
 * InternalType_AttrList structs that read KeyID, Value and IsAttrRatio at 2, 6 and 10 from their
 * own pointers. Every getter reads the data again on each call.
 */
using System;


namespace dataconfig
{
	public struct FieldUpgrade
	{
		private System.IntPtr m_dataPtr;

		public FieldUpgrade(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FieldUpgrade Creator(System.IntPtr dataPtr)
		{
			return new FieldUpgrade(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FieldUpgrade DummyObj = new FieldUpgrade();
	    public static Func<System.IntPtr, FieldUpgrade> Ctor = Creator;
		
        public struct InternalType_AttrList : ConfigInit
        {
			public static FieldUpgrade.InternalType_AttrList DummyObj = new FieldUpgrade.InternalType_AttrList();

			private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
            	// Init is the only way to set an entry's pointer; until it runs, Invalid() returns
            	// true.
            	m_dataPtr = dataPtr;
            }

			public bool Invalid()
			{
			    return m_dataPtr == System.IntPtr.Zero;
			}

			public uint KeyID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Value
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
			public uint IsAttrRatio
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 10);
				}
			}
        }  

		public uint Field
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public string Fieldname
		{
			get
			{
				// A string here takes the same 4-step slot as a number, so Effect follows at 10.
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public uint Effect
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint NextEffect
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public string UnlockName
		{
			get
			{
				// Second string field; LV follows at 22 in the same 4-step spacing.
				return GData.ReadString(m_dataPtr, 18);
			}
		}
		public uint LV
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public StructArray<FieldUpgrade.InternalType_AttrList> AttrList
		{
			get
			{
				var arr = new StructArray<FieldUpgrade.InternalType_AttrList>();
				// AttrList is the only variable field, so it uses slot 0 and leaves the fixed
				// offsets unchanged.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		public uint Fighting
		{
			get
			{
				// Offset 26 comes directly after LV at 22, since AttrList uses no fixed offset.
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		public uint NextGradeExp
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		public uint SkillID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		public uint SkillLv
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		public uint SkillQua
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		public uint tpye
		{
			get
			{
				// Name kept as declared; it is read like the other unsigned fields, at 46 between
				// SkillQua at 42 and SkillInLevelMax at 50.
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		public uint SkillInLevelMax
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
		public uint NextSkillID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 54);
			}
		}
		public uint NextSkillIdDown
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 58);
			}
		}
		public uint LockLv
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		public uint EffectId
		{
			get
			{
				// Highest fixed offset in this record, 4 past LockLv at 62.
				return GData.ReadUInt32(m_dataPtr, 66);
			}
		}
	}

	public class FieldUpgradeArray
	{
		public readonly System.Collections.Generic.List<FieldUpgrade> items;

		public FieldUpgradeArray(System.Collections.Generic.List<FieldUpgrade> data)
		{
			items = data;
		}
	}

}

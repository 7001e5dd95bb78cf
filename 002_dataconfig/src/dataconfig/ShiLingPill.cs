/*
 * Reads one pill row from unmanaged memory: ItemID, ItemName and Fight at offsets 2, 6 and 10, and
 * an AttrBonus list found by variable-field index 0. Each list entry is read through its own
 * pointer, with three uints at offsets 2, 6 and 10.
 */
namespace dataconfig
{
	public struct ShiLingPill 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingPill(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingPill Creator(System.IntPtr dataPtr)
		{
			return new ShiLingPill(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShiLingPill DummyObj = new ShiLingPill();
		public static System.Func<System.IntPtr, ShiLingPill> Ctor = Creator;

		/// <summary>
		/// Unlike the two-field AttrBonus types in the level and advancement tables, this entry has
		/// a third field, AttrNum at offset 10, and starts with SkillEffect instead of an ID.
		/// </summary>
		public struct InternalType_AttrBonus : ConfigInit
		{
			public static InternalType_AttrBonus DummyObj = new InternalType_AttrBonus();
			private System.IntPtr m_dataPtr;

			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == System.IntPtr.Zero;
			}


			public uint SkillEffect
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 2);
				}
			}

			public uint Attr
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 6);
				}
			}

			public uint AttrNum
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 10);
				}
			}

		}

		public uint ItemID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public string ItemName
		{
			get
			{
				return GData.ReadString (m_dataPtr, 6);
			}
		}

		public uint Fight
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public StructArray<InternalType_AttrBonus> AttrBonus
		{
			get
			{
				StructArray<InternalType_AttrBonus> a = default(StructArray<InternalType_AttrBonus>);
				// A new StructArray is built and initialised on each access; nothing is cached in
				// the wrapper.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

	}

	public class ShiLingPillArray
	{
		public readonly System.Collections.Generic.List<ShiLingPill> items;
		public ShiLingPillArray(System.Collections.Generic.List<ShiLingPill> data)
		{
			items = data;
		}
	}
}

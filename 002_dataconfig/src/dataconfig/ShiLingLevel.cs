/*
 * Reads one level row from unmanaged memory without copying it, since every property getter goes
 * back to GData with the stored pointer. The fixed uint fields sit at offsets 2 through 26 in
 * steps of 4. The two lists, AttrBonus and UseLimitQuantity, are found by variable-field index 0
 * and 1 and exposed as StructArray views. ShiLingLevelArray holds a list of these wrappers.
 */
namespace dataconfig
{
	public struct ShiLingLevel 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingLevel(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingLevel Creator(System.IntPtr dataPtr)
		{
			return new ShiLingLevel(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShiLingLevel DummyObj = new ShiLingLevel();
		/// <summary>
		/// Exposes Creator as a Func, so code that knows only the record type can build a wrapper
		/// from a pointer.
		/// </summary>
		public static System.Func<System.IntPtr, ShiLingLevel> Ctor = Creator;

		/// <summary>
		/// Same layout as the AttrBonus entry in ShiLingAdvanced, but a separate type; it reads
		/// AttributeBonusID at 2 and TotalBonusAmount at 6 relative to its own entry.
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


			public uint AttributeBonusID
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 2);
				}
			}

			public uint TotalBonusAmount
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 6);
				}
			}

		}

		public uint Level
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public uint RequiredExperience
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 6);
			}
		}

		public StructArray<InternalType_AttrBonus> AttrBonus
		{
			get
			{
				StructArray<InternalType_AttrBonus> a = default(StructArray<InternalType_AttrBonus>);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

		/// <summary>
		/// Offset 10 directly follows RequiredExperience at 6, because the AttrBonus list lives
		/// outside the fixed area.
		/// </summary>
		public uint AttrCombatPowerBonus
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public uint CombatPowerBonus
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 14);
			}
		}

		public struct InternalType_UseLimitQuantity : ConfigInit
		{
			public static InternalType_UseLimitQuantity DummyObj = new InternalType_UseLimitQuantity();
			private System.IntPtr m_dataPtr;

			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == System.IntPtr.Zero;
			}


			public uint ShiLingPillID
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 2);
				}
			}

			public uint LimitedQuantity
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 6);
				}
			}

		}

		public StructArray<InternalType_UseLimitQuantity> UseLimitQuantity
		{
			get
			{
				StructArray<InternalType_UseLimitQuantity> a = default(StructArray<InternalType_UseLimitQuantity>);
				// Index 1 because this is the second list field; the fixed fields after it
				// continue at 18, 22 and 26 with no gap.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return a;
			}
		}

		public uint WhetherToAnnouncement
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 18);
			}
		}

		public uint BonusMaterialItemID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 22);
			}
		}

		public uint BonusNum
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 26);
			}
		}

	}

	public class ShiLingLevelArray
	{
		public readonly System.Collections.Generic.List<ShiLingLevel> items;
		public ShiLingLevelArray(System.Collections.Generic.List<ShiLingLevel> data)
		{
			items = data;
		}
	}
}

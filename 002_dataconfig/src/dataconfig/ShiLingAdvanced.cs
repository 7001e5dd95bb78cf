/*
 * Gives read-only, typed access to one advancement record that sits in unmanaged memory, given
 * only a pointer to its start. GData reads the fixed fields at byte offsets that begin at 2 and
 * step by 4. The two list fields are fetched by index through GData.GetVariableAttributePtr and
 * wrapped in StructArray views of the nested entry types. ShiLingAdvancedArray only holds a list
 * of these wrappers.
 */
namespace dataconfig
{
	public struct ShiLingAdvanced 
	{
		/// <summary>
		/// Start of the record. Zero means there is no record, which is what Invalid tests; the
		/// getters read through the pointer without checking it.
		/// </summary>
		private System.IntPtr m_dataPtr;
		public ShiLingAdvanced(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingAdvanced Creator(System.IntPtr dataPtr)
		{
			return new ShiLingAdvanced(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		/// <summary>
		/// Default value with a zero pointer, so its Invalid returns true and it can stand for a
		/// missing record.
		/// </summary>
		public static ShiLingAdvanced DummyObj = new ShiLingAdvanced();
		public static System.Func<System.IntPtr, ShiLingAdvanced> Ctor = Creator;

		/// <summary>
		/// Entry type for the AttrBonus list. It is filled through Init instead of a constructor,
		/// as ConfigInit requires, and reads its two fields at offsets 2 and 6 from the entry's own
		/// pointer.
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

		public uint GradeNum
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public uint StarNum
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 6);
			}
		}

		public uint MaterialItemID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public uint MaterialQuantity
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 14);
			}
		}

		public StructArray<InternalType_AttrBonus> AttrBonus
		{
			get
			{
				StructArray<InternalType_AttrBonus> a = default(StructArray<InternalType_AttrBonus>);
				// Variable field 0. List fields take no slot among the fixed offsets, so
				// MaterialQuantity at 14 is followed directly by AttrCombatPowerBonus at 18.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

		public uint AttrCombatPowerBonus
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 18);
			}
		}

		public uint CombatPowerBonus
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 22);
			}
		}

		public uint AdvancedLevelRequired
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 26);
			}
		}

		public struct InternalType_AvailableNum : ConfigInit
		{
			public static InternalType_AvailableNum DummyObj = new InternalType_AvailableNum();
			private System.IntPtr m_dataPtr;

			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == System.IntPtr.Zero;
			}


			public uint ItemID
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 2);
				}
			}

			public uint Num
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 6);
				}
			}

		}

		public StructArray<InternalType_AvailableNum> AvailableNum
		{
			get
			{
				StructArray<InternalType_AvailableNum> a = default(StructArray<InternalType_AvailableNum>);
				// Variable field 1, the second list in declaration order. A new view is built and
				// initialised on every get, and nothing is cached.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return a;
			}
		}

		public uint WhetherToAnnouncement
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 30);
			}
		}

	}

	public class ShiLingAdvancedArray
	{
		public readonly System.Collections.Generic.List<ShiLingAdvanced> items;
		public ShiLingAdvancedArray(System.Collections.Generic.List<ShiLingAdvanced> data)
		{
			items = data;
		}
	}
}

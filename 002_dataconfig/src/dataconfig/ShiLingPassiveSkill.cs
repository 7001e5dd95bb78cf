/*
 * Reads one passive-skill row from unmanaged memory. It holds eight fixed fields at offsets 2 to
 * 30 and one list of attribute entries found through variable-field index 0. Each Attr entry is an
 * InternalType_Attr, whose pointer is set through Init, and it reads three uints from its own
 * pointer. ShiLingPassiveSkillArray stores a list of the wrappers.
 */
namespace dataconfig
{
	public struct ShiLingPassiveSkill 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingPassiveSkill(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingPassiveSkill Creator(System.IntPtr dataPtr)
		{
			return new ShiLingPassiveSkill(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		/// <summary>
		/// Zero-pointer instance, so Invalid is true for it.
		/// </summary>
		public static ShiLingPassiveSkill DummyObj = new ShiLingPassiveSkill();
		public static System.Func<System.IntPtr, ShiLingPassiveSkill> Ctor = Creator;

		/// <summary>
		/// Each entry has three fields, so the last one, Value, sits at offset 10. That is one
		/// four-byte step further than the two-field entries in the level and advancement tables.
		/// </summary>
		public struct InternalType_Attr : ConfigInit
		{
			public static InternalType_Attr DummyObj = new InternalType_Attr();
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

			public uint AttrType
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 6);
				}
			}

			public uint Value
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 10);
				}
			}

		}

		public uint SkillID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public string SkillName
		{
			get
			{
				return GData.ReadString (m_dataPtr, 6);
			}
		}

		public uint UnlockLevel
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public uint SkillLevel
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 14);
			}
		}

		public uint MaterialID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 18);
			}
		}

		public uint MaterialNum
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 22);
			}
		}

		public uint Fight
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 26);
			}
		}

		public StructArray<InternalType_Attr> Attr
		{
			get
			{
				StructArray<InternalType_Attr> a = default(StructArray<InternalType_Attr>);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

		/// <summary>
		/// Offset 30 follows Fight at 26, because the Attr list between them takes no fixed slot.
		/// </summary>
		public string Unlock_Text
		{
			get
			{
				return GData.ReadString (m_dataPtr, 30);
			}
		}

	}

	public class ShiLingPassiveSkillArray
	{
		public readonly System.Collections.Generic.List<ShiLingPassiveSkill> items;
		public ShiLingPassiveSkillArray(System.Collections.Generic.List<ShiLingPassiveSkill> data)
		{
			items = data;
		}
	}
}

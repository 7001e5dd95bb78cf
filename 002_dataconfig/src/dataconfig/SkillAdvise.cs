/*
 * Reads one skill-advise row from unmanaged memory: skillGroup at offset 2, id at 6, and a
 * paramList found by variable-field index 0. Each paramList entry is an InternalType_paramList
 * with three strings at 2, 6 and 10 followed by three uints at 14, 18 and 22, all read through the
 * entry's own pointer.
 */
namespace dataconfig
{
	public struct SkillAdvise 
	{
		private System.IntPtr m_dataPtr;
		public SkillAdvise(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static SkillAdvise Creator(System.IntPtr dataPtr)
		{
			return new SkillAdvise(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static SkillAdvise DummyObj = new SkillAdvise();
		public static System.Func<System.IntPtr, SkillAdvise> Ctor = Creator;

		/// <summary>
		/// Has no constructor that takes a pointer; its pointer is set only by Init, so a default
		/// instance reads as Invalid until Init is called.
		/// </summary>
		public struct InternalType_paramList : ConfigInit
		{
			public static InternalType_paramList DummyObj = new InternalType_paramList();
			private System.IntPtr m_dataPtr;

			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == System.IntPtr.Zero;
			}


			public string name
			{
				get
				{
					return GData.ReadString (m_dataPtr, 2);
				}
			}

			public string fullName
			{
				get
				{
					return GData.ReadString (m_dataPtr, 6);
				}
			}

			public string desc
			{
				get
				{
					return GData.ReadString (m_dataPtr, 10);
				}
			}

			public uint isEquip
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 14);
				}
			}

			public uint priority
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 18);
				}
			}

			public uint weight
			{
				get
				{
					return GData.ReadUInt32 (m_dataPtr, 22);
				}
			}

		}

		public uint skillGroup
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public uint id
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 6);
			}
		}

		public StructArray<InternalType_paramList> paramList
		{
			get
			{
				StructArray<InternalType_paramList> a = default(StructArray<InternalType_paramList>);
				// This is the only list in the record, hence index 0; the fixed fields stop at
				// offset 6.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}

	}

	public class SkillAdviseArray
	{
		public readonly System.Collections.Generic.List<SkillAdvise> items;
		public SkillAdviseArray(System.Collections.Generic.List<SkillAdvise> data)
		{
			items = data;
		}
	}
}

/*
 * Reads one boss record through a raw pointer without caching. Fixed fields, both integers and
 * strings, each take a 4-byte slot from offset 2 to 106. Ten list fields are variable attributes 0
 * to 9, each wrapped in a new object on every get. ExBossKillList entries are themselves handles
 * with their own variable attribute 0 and fixed offset 2.
 */
using System;

namespace dataconfig
{
	public struct DemonWorld
	{
		private IntPtr			m_dataPtr;
		public DemonWorld(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DemonWorld	Creator(IntPtr dataPtr)
		{
			return new DemonWorld(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint BossID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// String at offset 6. Type follows at 10, so the string takes one 4-byte slot.
		/// </summary>
		public string BossName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public uint Type
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint Score
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// Read signed, unlike most fields here.
		/// </summary>
		public int LevelAdd
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 18);
			}
		}
		public uint Anger
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public string BossIcon
		{
			get
			{
				return GData.ReadString(m_dataPtr, 26);
			}
		}
		public uint ModeID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		/// <summary>
		/// Variable attribute 0, read as unsigned. RotationUI, PositionUI, ScaleScene and
		/// ScaleGrave (attributes 1 to 4) are read as signed.
		/// </summary>
		public UInt32Array ScaleUI
		{
			get
			{
				UInt32Array tmp_tmp16 = new UInt32Array();
				tmp_tmp16.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp16;
			}
		}
		public Int32Array RotationUI
		{
			get
			{
				Int32Array tmp_tmp17 = new Int32Array();
				tmp_tmp17.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return tmp_tmp17;
			}
		}
		public Int32Array PositionUI
		{
			get
			{
				Int32Array tmp_tmp18 = new Int32Array();
				tmp_tmp18.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return tmp_tmp18;
			}
		}
		public Int32Array ScaleScene
		{
			get
			{
				Int32Array tmp_tmp19 = new Int32Array();
				tmp_tmp19.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return tmp_tmp19;
			}
		}
		public Int32Array ScaleGrave
		{
			get
			{
				Int32Array tmp_tmp20 = new Int32Array();
				tmp_tmp20.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
				return tmp_tmp20;
			}
		}
		/// <summary>
		/// Signed field at offset 34, after ModeID at 30, as the list attributes 0 to 4 take no
		/// fixed slots.
		/// </summary>
		public int BuyReviveTime
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 34);
			}
		}
		public Int32Array coordinate
		{
			get
			{
				Int32Array tmp_tmp21 = new Int32Array();
				tmp_tmp21.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
				return tmp_tmp21;
			}
		}
		public uint RefreshTime
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		public Int32Array SparePoint
		{
			get
			{
				Int32Array tmp_tmp22 = new Int32Array();
				tmp_tmp22.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
				return tmp_tmp22;
			}
		}
		public uint Bonus
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// Seven per-weekday unsigned fields follow, Monday to Sunday, at offsets 46, 50, 54, 58,
		/// 62, 66 and 70.
		/// </summary>
		public uint MonsterMaxMon
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		public uint MonsterMaxTues
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
		public uint MonsterMaxWed
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 54);
			}
		}
		public uint MonsterMaxThur
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 58);
			}
		}
		public uint MonsterMaxFri
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		public uint MonsterMaxSat
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 66);
			}
		}
		public uint MonsterMaxSun
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 70);
			}
		}
		/// <summary>
		/// Variable attribute 7, signed values.
		/// </summary>
		public Int32Array MonsterBornDate
		{
			get
			{
				Int32Array tmp_tmp23 = new Int32Array();
				tmp_tmp23.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
				return tmp_tmp23;
			}
		}
		public uint TipsArea
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 74);
			}
		}
		public uint BossArea
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 78);
			}
		}
		public uint AssistNo
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 82);
			}
		}
		public string IconName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 86);
			}
		}
		public uint LastHurt
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 90);
			}
		}
		public uint LastHurtPR
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 94);
			}
		}
		public uint ParticiAwardPR
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 98);
			}
		}
		/// <summary>
		/// Variable attribute 8, wrapped as a StringArray.
		/// </summary>
		public StringArray BOSSReFresh
		{
			get
			{
				StringArray tmp_tmp24 = new StringArray();
				tmp_tmp24.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
				return tmp_tmp24;
			}
		}
		/// <summary>
		/// Variable attribute 9. Its elements are InternalType_ExBossKillList handles.
		/// </summary>
		public StructArray<InternalType_ExBossKillList> ExBossKillList
		{
			get
			{
				StructArray<InternalType_ExBossKillList> tmp_tmp25 = new StructArray<InternalType_ExBossKillList>();
				tmp_tmp25.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
				return tmp_tmp25;
			}
		}
		/// <summary>
		/// The last two fixed fields, at offsets 102 and 106.
		/// </summary>
		public uint IsRecoverHP
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 102);
			}
		}
		public uint IsResetDam
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 106);
			}
		}
		public static DemonWorld DummyObj = new DemonWorld();
		public static Func<IntPtr, DemonWorld> Ctor = Creator;
		/// <summary>
		/// Element handle for ExBossKillList, set through Init. Its offsets and attribute indexes
		/// are counted from its own pointer, so ExBossKill is attribute 0 and ExLastHurt is offset
		/// 2 within the entry.
		/// </summary>
		public struct InternalType_ExBossKillList: ConfigInit
		{
			public static	InternalType_ExBossKillList DummyObj = new InternalType_ExBossKillList();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public UInt32Array ExBossKill
			{
				get
				{
					UInt32Array tmp_tmp26 = new UInt32Array();
					tmp_tmp26.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return tmp_tmp26;
				}
			}
			public uint ExLastHurt
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
		};
	};
}

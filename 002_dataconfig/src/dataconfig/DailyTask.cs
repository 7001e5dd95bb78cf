/*
 * Reads one task record through a raw pointer without caching. Fixed fields, both 32-bit integers
 * and strings, sit in 4-byte steps from offset 2 to 62. The four list fields Tag, BeforTaskList,
 * TargetInfo and NomalAward are variable attributes 0 to 3. Each list getter builds a new wrapper
 * around the pointer GData returns, so keep the result if it is read in a loop.
 */
using System;

namespace dataconfig
{
	public struct DailyTask
	{
		private IntPtr			m_dataPtr;
		public DailyTask(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DailyTask	Creator(IntPtr dataPtr)
		{
			return new DailyTask(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// The string is read at offset 6 and LevelMin follows at 10, so a string field takes the
		/// same 4-byte slot as an integer here.
		/// </summary>
		public string Title
		{
			get
			{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// Variable attribute 0 as unsigned values.
		/// </summary>
		public UInt32Array Tag
		{
			get
			{
				UInt32Array tmp_tmp4 = new UInt32Array();
				tmp_tmp4.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp4;
			}
		}
		public uint LevelMin
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint LevelMax
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// Variable attribute 1. Its place among the variable attributes is set by this index, not
		/// by its order among the fixed offsets.
		/// </summary>
		public UInt32Array BeforTaskList
		{
			get
			{
				UInt32Array tmp_tmp5 = new UInt32Array();
				tmp_tmp5.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return tmp_tmp5;
			}
		}
		public uint TaskRank
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint IsDerictAward
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint ActionType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// Param is read signed with ReadSInt32, while Param2 at offset 34 is read unsigned.
		/// </summary>
		public int Param
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 30);
			}
		}
		public uint Param2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		public uint NeedNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		/// <summary>
		/// Variable attribute 2, wrapped as signed 32-bit values, unlike Tag and BeforTaskList.
		/// </summary>
		public Int32Array TargetInfo
		{
			get
			{
				Int32Array tmp_tmp6 = new Int32Array();
				tmp_tmp6.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return tmp_tmp6;
			}
		}
		/// <summary>
		/// String field at offset 42, again one 4-byte slot, as GoldNum follows at 46.
		/// </summary>
		public string TaskDes
		{
			get
			{
				return GData.ReadString(m_dataPtr, 42);
			}
		}
		public uint GoldNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		public uint EXPNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
		/// <summary>
		/// Variable attribute 3. Its entries are InternalType_NomalAward handles that read ItemID
		/// and Num at offsets 2 and 6.
		/// </summary>
		public StructArray<InternalType_NomalAward> NomalAward
		{
			get
			{
				StructArray<InternalType_NomalAward> tmp_tmp7 = new StructArray<InternalType_NomalAward>();
				tmp_tmp7.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return tmp_tmp7;
			}
		}
		public uint Finisheffect
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 54);
			}
		}
		public uint ItemID2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 58);
			}
		}
		public uint Num1
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		/// <summary>
		/// Zero-pointer default, so Invalid returns true.
		/// </summary>
		public static DailyTask DummyObj = new DailyTask();
		public static Func<IntPtr, DailyTask> Ctor = Creator;
		/// <summary>
		/// Element handle for NomalAward, set through Init. Until Init gets a non-zero pointer,
		/// Invalid returns true.
		/// </summary>
		public struct InternalType_NomalAward: ConfigInit
		{
			public static	InternalType_NomalAward DummyObj = new InternalType_NomalAward();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint ItemID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Num
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
	};
}

/*
 * Reads one record through a pointer into loaded data. Fixed 32-bit fields come from GData at
 * offsets 2, 6 and 10, and the Reward list comes from variable attribute 0. Nothing is cached, so
 * each property access reads through the pointer again, and every copy of the struct reads the
 * same data.
 */
using System;

namespace dataconfig
{
	public struct CsMultiSkyfallGuildScoreReward
	{
		private IntPtr			m_dataPtr;
		public CsMultiSkyfallGuildScoreReward(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static CsMultiSkyfallGuildScoreReward	Creator(IntPtr dataPtr)
		{
			return new CsMultiSkyfallGuildScoreReward(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint OrderMin
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint OrderMax
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// Builds a new StructArray on every access from variable attribute index 0. That index
		/// runs apart from the byte offsets used by the fixed fields.
		/// </summary>
		public StructArray<InternalType_Reward> Reward
		{
			get
			{
				StructArray<InternalType_Reward> tmp_tmp1 = new StructArray<InternalType_Reward>();
				tmp_tmp1.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp1;
			}
		}
		public uint DropTeam
		{
			get
			{
				// Offset 10 directly follows OrderMax at 6, so the variable Reward field takes no
				// slot among the fixed offsets.
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public static CsMultiSkyfallGuildScoreReward DummyObj = new CsMultiSkyfallGuildScoreReward();
		public static Func<IntPtr, CsMultiSkyfallGuildScoreReward> Ctor = Creator;
		/// <summary>
		/// Element handle for Reward entries, set through Init rather than a constructor. A default
		/// value keeps a zero pointer, so Invalid stays true until Init gets a non-zero pointer.
		/// </summary>
		public struct InternalType_Reward: ConfigInit
		{
			public static	InternalType_Reward DummyObj = new InternalType_Reward();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint Item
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

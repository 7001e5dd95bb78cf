/*
 * Handle to one rank-reward record with six unsigned 32-bit fields at offsets 2 to 22, read
 * through GData on every access. Nothing here checks that StartRank is at most EndRank. DummyObj
 * has a zero pointer, so Invalid returns true for it.
 */
using System;

namespace dataconfig
{
	public struct DemonWorldRankReward
	{
		private IntPtr			m_dataPtr;
		public DemonWorldRankReward(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DemonWorldRankReward	Creator(IntPtr dataPtr)
		{
			return new DemonWorldRankReward(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		/// <summary>
		/// Offset 2 holds the first fixed field, and each later field sits 4 bytes further on.
		/// </summary>
		public uint StartRank
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint EndRank
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint RankRewardView
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint ScoreReward
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint ThumbsUpReward
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint ThumbsUpedReward
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public static DemonWorldRankReward DummyObj = new DemonWorldRankReward();
		public static Func<IntPtr, DemonWorldRankReward> Ctor = Creator;
	};
}

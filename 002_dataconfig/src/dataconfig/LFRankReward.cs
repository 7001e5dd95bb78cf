/*
 * Reads one rank reward row through a pointer. Rankmin, Rankmax and DropTeam are uint values
 * fetched by GData at positions 2, 6 and 10 on every access, and LFRankRewardArray keeps the list
 * it is given.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LFRankReward
	public struct LFRankReward
	{
		private IntPtr m_dataPtr;

		public LFRankReward(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LFRankReward Creator(IntPtr dataPtr)
		{
			return new LFRankReward(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint Rankmin
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint Rankmax
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint DropTeam
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public static LFRankReward DummyObj = new LFRankReward();
		public static Func<IntPtr, LFRankReward> Ctor = Creator;
	}

	public class LFRankRewardArray
	{
		/// <summary>
		/// Holds the caller's list reference itself, so later changes to that list show up here.
		/// </summary>
		public readonly List<LFRankReward> items;
		public LFRankRewardArray(List<LFRankReward> data)
		{
			this.items = data;
		}
	}
	#endregion

}

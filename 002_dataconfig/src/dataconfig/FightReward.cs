/*
 * Wraps a pointer to a record with four unsigned fields and one string, FightIcon, all at fixed
 * offsets from 2 to 18 in steps of 4. Each getter reads through GData on every call, and
 * FightRewardArray holds a list of these wrappers.
 */
using System;


namespace dataconfig
{
	public struct FightReward
	{
		private System.IntPtr m_dataPtr;

		public FightReward(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FightReward Creator(System.IntPtr dataPtr)
		{
			return new FightReward(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FightReward DummyObj = new FightReward();
	    public static Func<System.IntPtr, FightReward> Ctor = Creator;
		
		public uint FightID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint FightTimes
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public string FightIcon
		{
			get
			{
				// The string takes one 4-step slot, so FightRewardPreview follows at 14.
				return GData.ReadString(m_dataPtr, 10);
			}
		}
		public uint FightRewardPreview
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint FightRewardDropteam
		{
			get
			{
				// Last field, 4 past FightRewardPreview at 14.
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
	}

	public class FightRewardArray
	{
		public readonly System.Collections.Generic.List<FightReward> items;

		public FightRewardArray(System.Collections.Generic.List<FightReward> data)
		{
			items = data;
		}
	}

}

/*
 * Wraps a pointer to a packed record holding one unsigned field, RareReward, which is read at
 * offset 2 through GData on every access; FeedingGroupArray holds a list of these wrappers.
 */
using System;


namespace dataconfig
{
	public struct FeedingGroup
	{
		private System.IntPtr m_dataPtr;

		public FeedingGroup(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FeedingGroup Creator(System.IntPtr dataPtr)
		{
			return new FeedingGroup(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FeedingGroup DummyObj = new FeedingGroup();
	    /// <summary>
	    /// Factory delegate bound to Creator, for callers that need a Func from pointer to record.
	    /// </summary>
	    public static Func<System.IntPtr, FeedingGroup> Ctor = Creator;
		
		public uint RareReward
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
	}

	public class FeedingGroupArray
	{
		public readonly System.Collections.Generic.List<FeedingGroup> items;

		public FeedingGroupArray(System.Collections.Generic.List<FeedingGroup> data)
		{
			items = data;
		}
	}

}

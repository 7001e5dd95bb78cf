/*
 * Wraps a pointer to a record with seven unsigned fields read through GData.ReadUInt32 at offsets
 * 2 to 26 in steps of 4, with no variable-length fields. Getters read on every access, and
 * FeedbackControllerArray holds a list of these wrappers.
 */
using System;


namespace dataconfig
{
	public struct FeedbackController
	{
		private System.IntPtr m_dataPtr;

		public FeedbackController(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FeedbackController Creator(System.IntPtr dataPtr)
		{
			return new FeedbackController(dataPtr);
		}

		/// <summary>
		/// True only when the pointer is IntPtr.Zero, which includes DummyObj and any
		/// default-constructed value.
		/// </summary>
		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FeedbackController DummyObj = new FeedbackController();
	    public static Func<System.IntPtr, FeedbackController> Ctor = Creator;
		
		public uint RewardFeedbackID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint Param1
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint Param2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint Param3
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint Param4
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint OptType
		{
			get
			{
				// OptType at 22 and Type at 26 are separate fields; each is read independently.
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint Type
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
	}

	public class FeedbackControllerArray
	{
		public readonly System.Collections.Generic.List<FeedbackController> items;

		public FeedbackControllerArray(System.Collections.Generic.List<FeedbackController> data)
		{
			items = data;
		}
	}

}

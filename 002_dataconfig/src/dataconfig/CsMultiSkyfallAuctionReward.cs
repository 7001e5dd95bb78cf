/*
 * Handle to one record, held only as a raw pointer with no fields read from it. Invalid reports
 * whether that pointer is zero, and Creator and Ctor build handles from pointers.
 */
using System;

namespace dataconfig
{
	public struct CsMultiSkyfallAuctionReward
	{
		private IntPtr			m_dataPtr;
		public CsMultiSkyfallAuctionReward(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static CsMultiSkyfallAuctionReward	Creator(IntPtr dataPtr)
		{
			return new CsMultiSkyfallAuctionReward(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		/// <summary>
		/// Built with the default constructor, so its pointer is zero and Invalid returns true.
		/// </summary>
		public static CsMultiSkyfallAuctionReward DummyObj = new CsMultiSkyfallAuctionReward();
		public static Func<IntPtr, CsMultiSkyfallAuctionReward> Ctor = Creator;
	};
}

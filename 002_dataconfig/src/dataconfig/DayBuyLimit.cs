/*
 * Handle to one record exposing two unsigned 32-bit fields at offsets 2 and 6, read through GData
 * on each access. A zero pointer, as in DummyObj, makes Invalid return true.
 */
using System;

namespace dataconfig
{
	public struct DayBuyLimit
	{
		private IntPtr			m_dataPtr;
		public DayBuyLimit(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DayBuyLimit	Creator(IntPtr dataPtr)
		{
			return new DayBuyLimit(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint SetID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint ControlNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public static DayBuyLimit DummyObj = new DayBuyLimit();
		public static Func<IntPtr, DayBuyLimit> Ctor = Creator;
	};
}

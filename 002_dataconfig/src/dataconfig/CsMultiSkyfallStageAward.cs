/*
 * Handle to one record behind a raw pointer, exposing two unsigned 32-bit fields read from GData
 * at offsets 2 and 6 on every access. DummyObj has a zero pointer, so its Invalid returns true,
 * and Ctor lets callers pass Creator as a factory delegate.
 */
using System;

namespace dataconfig
{
	public struct CsMultiSkyfallStageAward
	{
		private IntPtr			m_dataPtr;
		public CsMultiSkyfallStageAward(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static CsMultiSkyfallStageAward	Creator(IntPtr dataPtr)
		{
			return new CsMultiSkyfallStageAward(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint IndexID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint ServerLevel
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public static CsMultiSkyfallStageAward DummyObj = new CsMultiSkyfallStageAward();
		public static Func<IntPtr, CsMultiSkyfallStageAward> Ctor = Creator;
	};
}

/*
 * Handle to one record of four unsigned 32-bit fields at offsets 2, 6, 10 and 14, read fresh on
 * every access. Nothing here checks that quality lies between quality_min and quality_max.
 * DummyObj carries a zero pointer, so its Invalid is true.
 */
using System;

namespace dataconfig
{
	public struct DefaultQuality
	{
		private IntPtr			m_dataPtr;
		public DefaultQuality(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DefaultQuality	Creator(IntPtr dataPtr)
		{
			return new DefaultQuality(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint Level
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint quality
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint quality_min
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint quality_max
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public static DefaultQuality DummyObj = new DefaultQuality();
		public static Func<IntPtr, DefaultQuality> Ctor = Creator;
	};
}

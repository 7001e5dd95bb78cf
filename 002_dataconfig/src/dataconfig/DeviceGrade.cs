/*
 * Handle to one record behind a raw pointer. A string at offset 2 is followed by four unsigned
 * 32-bit fields at offsets 6, 10, 14 and 18, all read fresh on each access. A zero pointer, as in
 * DummyObj, makes Invalid return true.
 */
using System;

namespace dataconfig
{
	public struct DeviceGrade
	{
		private IntPtr			m_dataPtr;
		public DeviceGrade(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DeviceGrade	Creator(IntPtr dataPtr)
		{
			return new DeviceGrade(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		/// <summary>
		/// The string occupies one 4-byte slot at offset 2, since Level follows at 6.
		/// </summary>
		public string DeviceName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 2);
			}
		}
		public uint Level
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint quality
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint lowestQuaToUseHighRes
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint highRes
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public static DeviceGrade DummyObj = new DeviceGrade();
		public static Func<IntPtr, DeviceGrade> Ctor = Creator;
	};
}

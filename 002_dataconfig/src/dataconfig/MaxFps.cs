/*
 * Reads one MaxFps row through a pointer, giving a Brand string at position 2 and an AndroidMaxFps
 * uint at position 6. MaxFpsArray holds a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MaxFps
	public struct MaxFps
	{
		private IntPtr m_dataPtr;

		public MaxFps(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MaxFps Creator(IntPtr dataPtr)
		{
			return new MaxFps(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public string Brand
		{
			get
			{
				return GData.ReadString(m_dataPtr, 2);
			}

		}


		public uint AndroidMaxFps
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		/// <summary>
		/// Default with a zero pointer; Ctor wraps Creator as a delegate.
		/// </summary>
		public static MaxFps DummyObj = new MaxFps();
		public static Func<IntPtr, MaxFps> Ctor = Creator;
	}

	public class MaxFpsArray
	{
		public readonly List<MaxFps> items;
		public MaxFpsArray(List<MaxFps> data)
		{
			this.items = data;
		}
	}
	#endregion

}

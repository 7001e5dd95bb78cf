/*
 * Reads one makeupoffset entry from a pointer: an unsigned ID at position 2 and signed Xoffset and
 * Yoffset at 6 and 10, fetched through GData each time. makeupoffsetArray wraps a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region makeupoffset
	public struct makeupoffset
	{
		private IntPtr m_dataPtr;

		public makeupoffset(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static makeupoffset Creator(IntPtr dataPtr)
		{
			return new makeupoffset(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		/// <summary>
		/// Returned as int through ReadSInt32, so unlike the uint ID this value can be negative.
		/// </summary>
		public int Xoffset
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 6);
			}

		}


		public int Yoffset
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 10);
			}

		}


		public static makeupoffset DummyObj = new makeupoffset();
		public static Func<IntPtr, makeupoffset> Ctor = Creator;
	}

	public class makeupoffsetArray
	{
		public readonly List<makeupoffset> items;
		public makeupoffsetArray(List<makeupoffset> data)
		{
			this.items = data;
		}
	}
	#endregion

}

/*
 * Exposes one record of six fixed fields, two strings and four unsigned values, reread from the
 * pointer on each access.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct expression {
		private IntPtr m_dataPtr;

		public expression(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static expression Creator(IntPtr dataPtr){
			return new expression(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static expression DummyObj;
		public static Func<IntPtr, expression> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public string PictureName { get { return GData.ReadString(m_dataPtr, 6); } }

		public string Expressionname { get { return GData.ReadString(m_dataPtr, 10); } }

		/// <summary>
		/// Returned as a raw uint; no flag meaning is applied here, so callers interpret the number
		/// themselves.
		/// </summary>
		public uint canSelect { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint isDynamic { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		/// <summary>
		/// Sixth slot: 2 + 4×5 = 22.
		/// </summary>
		public uint FrameNum { get { return GData.ReadUInt32(m_dataPtr, 22); } }
	}
	public class expressionArray
	{
		public readonly List<expression> items;

		public expressionArray(List<expression> data)
		{
			items = data;
		}
	}
}

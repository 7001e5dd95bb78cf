/*
 * Exposes one unsigned Type at offset 2 followed by three strings at 6, 10 and 14, each read from
 * the record pointer on demand.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct facetype {
		private IntPtr m_dataPtr;

		public facetype(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static facetype Creator(IntPtr dataPtr){
			return new facetype(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static facetype DummyObj;
		/// <summary>
		/// Delegate form of Creator, for code that builds views given only a Func&lt;IntPtr,
		/// facetype&gt;.
		/// </summary>
		public static Func<IntPtr, facetype> Ctor = Creator;

		public uint Type { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public string path { get { return GData.ReadString(m_dataPtr, 6); } }

		public string baseTexString { get { return GData.ReadString(m_dataPtr, 10); } }

		public string faceNetMatPath { get { return GData.ReadString(m_dataPtr, 14); } }
	}
	public class facetypeArray
	{
		public readonly List<facetype> items;

		public facetypeArray(List<facetype> data)
		{
			items = data;
		}
	}
}

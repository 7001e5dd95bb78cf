/*
 * Exposes two unsigned fields and one string, read at offsets 2, 6 and 10 from the wrapped pointer
 * every time a property is used; faceinitvalueArray stores a list of such views by reference.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct faceinitvalue {
		private IntPtr m_dataPtr;

		public faceinitvalue(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static faceinitvalue Creator(IntPtr dataPtr){
			return new faceinitvalue(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static faceinitvalue DummyObj;
		public static Func<IntPtr, faceinitvalue> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint ModelID { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		/// <summary>
		/// Returned as the string from ReadString, with no parsing applied here.
		/// </summary>
		public string InitValue { get { return GData.ReadString(m_dataPtr, 10); } }
		}
	public class faceinitvalueArray
	{
		public readonly List<faceinitvalue> items;

		public faceinitvalueArray(List<faceinitvalue> data)
		{
			items = data;
		}
	}
}

/*
 * Exposes an unsigned ID and Type, two strings and one unsigned variable-length array from a
 * single record pointer, with no caching between reads.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct facenet {
		private IntPtr m_dataPtr;

		public facenet(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static facenet Creator(IntPtr dataPtr){
			return new facenet(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static facenet DummyObj;
		public static Func<IntPtr, facenet> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint Type { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public string titleName { get { return GData.ReadString(m_dataPtr, 10); } }

		/// <summary>
		/// Last fixed slot, at 14 after titleName at 10; strings take four-wide slots like the
		/// numbers.
		/// </summary>
		public string NetName { get { return GData.ReadString(m_dataPtr, 14); } }

		public UInt32Array Offset
		{
			get
			{
				UInt32Array a = default(UInt32Array);
				// Variable attribute 0 is the record's only array.
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class facenetArray
	{
		public readonly List<facenet> items;

		public facenetArray(List<facenet> data)
		{
			items = data;
		}
	}
}

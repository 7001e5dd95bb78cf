/*
 * Reads three unsigned fields from a record pointer on each access, and groups records in a list
 * wrapper that stores the caller's list.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ExpExchange {
		private IntPtr m_dataPtr;

		public ExpExchange(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static ExpExchange Creator(IntPtr dataPtr){
			return new ExpExchange(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static ExpExchange DummyObj;
		public static Func<IntPtr, ExpExchange> Ctor = Creator;

		public uint Level { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint ItemId { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		/// <summary>
		/// Third slot: 2 + 4×2 = 10; the offsets advance by four per field.
		/// </summary>
		public uint Amount { get { return GData.ReadUInt32(m_dataPtr, 10); } }
	}
	public class ExpExchangeArray
	{
		public readonly List<ExpExchange> items;

		public ExpExchangeArray(List<ExpExchange> data)
		{
			items = data;
		}
	}
}

/*
 * Reads three unsigned fields at offsets 2, 6 and 10 from a record pointer each time a property is
 * used; ExpandConfigArray stores the caller's list without copying it.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ExpandConfig {
		private IntPtr m_dataPtr;

		public ExpandConfig(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static ExpandConfig Creator(IntPtr dataPtr){
			return new ExpandConfig(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// A default struct, so its pointer is IntPtr.Zero and Invalid returns true.
		/// </summary>
		public static ExpandConfig DummyObj;
		public static Func<IntPtr, ExpandConfig> Ctor = Creator;

		public uint SlotNum { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint CostMoney { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint CostGood { get { return GData.ReadUInt32(m_dataPtr, 10); } }
	}
	public class ExpandConfigArray
	{
		public readonly List<ExpandConfig> items;

		public ExpandConfigArray(List<ExpandConfig> data)
		{
			items = data;
		}
	}
}

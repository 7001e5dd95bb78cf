/*
 * Wraps a trade white-list record pointer whose single field, an unsigned WhiteListID, is read at
 * offset 2; Invalid() reports a zero pointer and TradeWhiteListArray holds the caller's List of
 * records.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TradeWhiteList {
		private IntPtr m_dataPtr;
		public TradeWhiteList(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TradeWhiteList Creator(IntPtr dataPtr) {
			return new TradeWhiteList(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint WhiteListID => GData.ReadUInt32(m_dataPtr, 2);
		public static TradeWhiteList DummyObj = new TradeWhiteList();
		public static Func<IntPtr, TradeWhiteList> Ctor = Creator;
	}
	public class TradeWhiteListArray {
        public readonly List<TradeWhiteList> items;
        public TradeWhiteListArray(List<TradeWhiteList> data) {
        	items = data;
        }
	}
}

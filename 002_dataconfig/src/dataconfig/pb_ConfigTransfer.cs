/*
 * Reads a Transfer record from a raw pointer: CareerID is an unsigned field at offset 2 and three
 * strings follow at 6, 10 and 14. The struct caches nothing, so each property access reads the
 * record again through GData.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct Transfer {
		private IntPtr m_dataPtr;
		public Transfer(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static Transfer Creator(IntPtr dataPtr) {
			return new Transfer(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint CareerID => GData.ReadUInt32(m_dataPtr, 2);
		public string Atlas => GData.ReadString(m_dataPtr, 6);
		public string Icon => GData.ReadString(m_dataPtr, 10);
		public string Desc => GData.ReadString(m_dataPtr, 14);
		public static Transfer DummyObj = new Transfer();
		public static Func<IntPtr, Transfer> Ctor = Creator;
	}
	public class TransferArray {
        public readonly List<Transfer> items;
        public TransferArray(List<Transfer> data) {
        	items = data;
        }
	}
}

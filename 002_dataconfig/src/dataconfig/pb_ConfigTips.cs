/*
 * Maps one tips record from a raw pointer: ID and openday are read as signed 32-bit values at
 * offsets 2 and 10, the tip string sits between them at 6, and tipsArray holds the caller's list
 * of records.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct tips {
		private IntPtr m_dataPtr;
		public tips(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static tips Creator(IntPtr dataPtr) {
			return new tips(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public int ID => GData.ReadSInt32(m_dataPtr, 2);
		public string tip => GData.ReadString(m_dataPtr, 6);
		public int openday => GData.ReadSInt32(m_dataPtr, 10);
		public static tips DummyObj = new tips();
		public static Func<IntPtr, tips> Ctor = Creator;
	}
	public class tipsArray {
        public readonly List<tips> items;
        public tipsArray(List<tips> data) {
        	items = data;
        }
	}
}

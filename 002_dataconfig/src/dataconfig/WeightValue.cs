/*
 * Reads an ID and a weight from a row behind a raw pointer, as unsigned 32-bit values at byte
 * offsets 2 and 6. WeightValueArray holds a list of these rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct WeightValue {
        private IntPtr m_dataPtr;
        public WeightValue(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        static public WeightValue Creator(IntPtr dataPtr) {
            return new WeightValue(dataPtr);
        }

        /// <summary>
        /// True only when the pointer is zero, which is the state of DummyObj and of
        /// default(WeightValue).
        /// </summary>
        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		public static WeightValue DummyObj = default(WeightValue);
        /// <summary>
        /// 创建 WeightValue 对象的委托
        /// </summary>
        public static Func<IntPtr, WeightValue> Ctor = Creator;
		/// <summary>
		/// 列：ID
		/// </summary>
		public uint ID {
			get {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：权重
		/// </summary>
		public uint Weight {
			get {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
	}
	public class WeightValueArray {
		public readonly List<WeightValue> items;

		public WeightValueArray(List<WeightValue> data)
		{
			this.items = data;
		}
	}
}

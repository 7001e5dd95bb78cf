using System;
using System.Collections.Generic;

namespace dataconfig {
    /// <summary>
    /// View of one row with fixed columns only: twelve 4-byte slots at offsets 2 through 46, so the
    /// fixed part ends at byte 50.
    /// </summary>
    public struct warehouse {
        private IntPtr m_dataPtr;
        public warehouse(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        static public warehouse Creator(IntPtr dataPtr) {
            return new warehouse(dataPtr);
        }

        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		public static warehouse DummyObj = default(warehouse);
        /// <summary>
        /// 创建 warehouse 对象的委托
        /// </summary>
        public static Func<IntPtr, warehouse> Ctor = Creator;
		/// <summary>
		/// 列：物品id
		/// </summary>
		public uint articleID {
			get {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：刷新类型（1:固定物品,2:随机物品）
		/// </summary>
		public uint refreshType {
			get {
				// The column note defines 1 as fixed item and 2 as random item. Other values are
				// not named.
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// 列：刷新数量
		/// </summary>
		public uint refreshNumber {
			get {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// 列：补货日期
		/// </summary>
		public uint drawDate {
			get {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// 列：补货数量
		/// </summary>
		public uint drawNumber {
			get {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		/// <summary>
		/// 列：消失时间(天)
		/// </summary>
		public uint disappearCountdown {
			get {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		/// <summary>
		/// 列：消失提示
		/// <para>1.开启提示，</para>
		/// 0.不开启
		/// </summary>
		public uint disappearDisplay {
			get {
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// 列：仓库购入价格
		/// </summary>
		public uint purchaseValue {
			get {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		/// <summary>
		/// 列：仓库出售价格
		/// </summary>
		public uint saleValue {
			get {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		/// <summary>
		/// 列：开放等级
		/// </summary>
		public uint level {
			get {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		/// <summary>
		/// 列：补货是否提醒 1提醒 0不提醒 
		/// </summary>
		public uint Remind {
			get {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// 列：补货时间间隔
		/// </summary>
		public uint Day {
			get {
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
	}
	/// <summary>
	/// Keeps the given list itself, not a copy.
	/// </summary>
	public class warehouseArray {
		public readonly List<warehouse> items;

		public warehouseArray(List<warehouse> data)
		{
			this.items = data;
		}
	}
}

/*
 * Wraps a pointer to an equipment-type row and reads it through GData on each property access.
 * Unsigned fields sit at offsets 2, 6 and 14, and the strings Icon and IconBackup at 10 and 18, so
 * numbers and strings interleave in the same 4-step layout.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipType
    {
        static public ShenshouEquipType DummyObj = new ShenshouEquipType();
        static public System.Func<System.IntPtr, ShenshouEquipType> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipType(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipType Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipType(dataPtr);
        }

        /// <summary>
        /// True only for IntPtr.Zero, as with DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 品级系数Id
        public UInt32 CareerTypeId
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 职业id
        public UInt32 CareerId
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 图片
        public string Icon
        {
			get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
		}
        // 装备部位id
        public UInt32 EquipTypeID
        {
			get
            {
				// Offset 14 comes after the string Icon at 10, which takes a slot just like an
				// integer.
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
        // 备选图片
        public string IconBackup
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
	};

    public class ShenshouEquipTypeArray
    {
        public readonly List<ShenshouEquipType> items;
        public ShenshouEquipTypeArray(List<ShenshouEquipType> data) {
            items = data;
        }
	};
}

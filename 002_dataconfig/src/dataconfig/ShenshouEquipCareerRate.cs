/*
 * Wraps a pointer to a grade-coefficient row and reads four unsigned fields at offsets 2 to 14 and
 * three strings at 18 to 26 through GData whenever a property is accessed. Nothing is cached, and
 * ShenshouEquipCareerRateArray holds a list of such wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipCareerRate
    {
        static public ShenshouEquipCareerRate DummyObj = new ShenshouEquipCareerRate();
        /// <summary>
        /// Creator exposed as a Func delegate for building records from raw pointers.
        /// </summary>
        static public System.Func<System.IntPtr, ShenshouEquipCareerRate> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipCareerRate(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipCareerRate Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipCareerRate(dataPtr);
        }

        /// <summary>
        /// True for a zero pointer, including DummyObj.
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
        // 品级
        public UInt32 Grade
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 品级系数值
        public UInt32 CareerWeight
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 品级系数计算百分比
        public UInt32 CareerPencent
        {
			get
            {
				// Returned as the raw stored unsigned number; the getter applies no scaling.
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
        // 品级系数名称
        public string CareerName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
        // 品级系数图集
        public string CareerPicture
        {
			get
            {
				return GData.ReadString(m_dataPtr, 22);
			}
		}
        // 展开后tips
        public string Tips
        {
			get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
		}
	};

    public class ShenshouEquipCareerRateArray
    {
        /// <summary>
        /// Shares the list passed in; no copy is made.
        /// </summary>
        public readonly List<ShenshouEquipCareerRate> items;
        public ShenshouEquipCareerRateArray(List<ShenshouEquipCareerRate> data) {
            items = data;
        }
	};
}

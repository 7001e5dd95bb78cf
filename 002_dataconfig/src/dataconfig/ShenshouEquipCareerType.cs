/*
 * Reads grade-coefficient type rows from a data pointer through a pointer-holding struct. It has
 * three unsigned fields at offsets 2, 6 and 10 and three strings at 14, 18 and 22, each fetched
 * through GData when its property is read. The layout matches ShenshouEquipCareerRate without that
 * table's Grade field, so every later offset sits 4 lower.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipCareerType
    {
        static public ShenshouEquipCareerType DummyObj = new ShenshouEquipCareerType();
        /// <summary>
        /// Creator held as a delegate for building records from pointers.
        /// </summary>
        static public System.Func<System.IntPtr, ShenshouEquipCareerType> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipCareerType(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipCareerType Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipCareerType(dataPtr);
        }

        /// <summary>
        /// Zero-pointer check only; DummyObj reports true.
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
        // 品级系数值
        public UInt32 CareerWeight
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 品级系数计算百分比
        public UInt32 CareerPencent
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 品级系数名称
        public string CareerName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
		}
        // 品级系数图集
        public string CareerPicture
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
        // 展开后tips
        public string Tips
        {
			get
            {
				return GData.ReadString(m_dataPtr, 22);
			}
		}
	};

    public class ShenshouEquipCareerTypeArray
    {
        /// <summary>
        /// References the caller's list directly.
        /// </summary>
        public readonly List<ShenshouEquipCareerType> items;
        public ShenshouEquipCareerTypeArray(List<ShenshouEquipCareerType> data) {
            items = data;
        }
	};
}

/*
 * Wraps a pointer to a strengthening-progress row and reads three unsigned fields, Grade,
 * StrengthLevel and StrengthExpMax at offsets 2, 6 and 10, through GData every time a property is
 * accessed; ShenshouEquipStrengthProgressArray holds a list of these.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipStrengthProgress
    {
        static public ShenshouEquipStrengthProgress DummyObj = new ShenshouEquipStrengthProgress();
        /// <summary>
        /// Creator held as a Func for pointer-to-record construction.
        /// </summary>
        static public System.Func<System.IntPtr, ShenshouEquipStrengthProgress> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipStrengthProgress(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipStrengthProgress Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipStrengthProgress(dataPtr);
        }

        /// <summary>
        /// Checks only for IntPtr.Zero; DummyObj reports true.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 品级
        public UInt32 Grade
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 强化等级
        public UInt32 StrengthLevel
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 强化经验进度 最大值
        public UInt32 StrengthExpMax
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
	};

    public class ShenshouEquipStrengthProgressArray
    {
        /// <summary>
        /// The list passed in is stored by reference, not copied.
        /// </summary>
        public readonly List<ShenshouEquipStrengthProgress> items;
        public ShenshouEquipStrengthProgressArray(List<ShenshouEquipStrengthProgress> data) {
            items = data;
        }
	};
}

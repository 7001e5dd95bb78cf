/*
 * Wraps a pointer to an equipment-grade row and reads Grade at offset 2 and the strings GradeDesc
 * and RGB at 6 and 10 through GData on each property access; the Array class holds a list of these
 * wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipGrade
    {
        static public ShenshouEquipGrade DummyObj = new ShenshouEquipGrade();
        static public System.Func<System.IntPtr, ShenshouEquipGrade> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipGrade(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipGrade Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipGrade(dataPtr);
        }

        /// <summary>
        /// True for a zero pointer, such as DummyObj's.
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
        // 品级描述
        public string GradeDesc
        {
			get
            {
				return GData.ReadString(m_dataPtr, 6);
			}
		}
        // 品阶颜色
        public string RGB
        {
			get
            {
				// Returned as the stored string; the getter does no color parsing.
				return GData.ReadString(m_dataPtr, 10);
			}
		}
	};

    public class ShenshouEquipGradeArray
    {
        public readonly List<ShenshouEquipGrade> items;
        public ShenshouEquipGradeArray(List<ShenshouEquipGrade> data) {
            items = data;
        }
	};
}

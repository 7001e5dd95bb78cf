/*
 * Wraps a pointer to a recast-weight row: CareerTypeId is read at offset 2, and CareerWeight is a
 * UInt32Array over variable attribute slot 0, rebuilt on each access; the Array class keeps a list
 * of these records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouEquipCareerRecast
    {
        static public ShenshouEquipCareerRecast DummyObj = new ShenshouEquipCareerRecast();
        static public System.Func<System.IntPtr, ShenshouEquipCareerRecast> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouEquipCareerRecast(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouEquipCareerRecast Creator(System.IntPtr dataPtr)
        {
            return new ShenshouEquipCareerRecast(dataPtr);
        }

        /// <summary>
        /// True when the pointer is IntPtr.Zero, as in DummyObj.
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
        // 洗练权重值
        public UInt32Array CareerWeight
        {
			get
            {
                // Fresh wrapper per call, so code that reads it repeatedly gets a new array each
                // time.
                UInt32Array result = new UInt32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}
	};

    public class ShenshouEquipCareerRecastArray
    {
        public readonly List<ShenshouEquipCareerRecast> items;
        public ShenshouEquipCareerRecastArray(List<ShenshouEquipCareerRecast> data) {
            items = data;
        }
	};
}

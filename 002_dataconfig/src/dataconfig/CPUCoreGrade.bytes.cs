/*
 * Presents rows of a binary config table through a struct that holds only a native pointer. Each
 * property reads an unsigned 32-bit value at a fixed byte offset through GData. Nothing is cached,
 * so every property access reads memory again. CPUCoreGradeArray keeps a list of these pointer
 * wrappers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CPUCoreGrade
    {
        private System.IntPtr m_dataPtr;

        /// <summary>
        /// Fields lie four bytes apart, starting at offset 2: ID at 2, Min at 6, Max at 10 and
        /// Value at 14.
        /// </summary>
        public CPUCoreGrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CPUCoreGrade Creator(System.IntPtr dataPtr) { return new CPUCoreGrade(dataPtr); } 
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///标识
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///最小核心数
        public uint Min { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///最大核心数
        public uint Max { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///判定值
        public uint Value { get { return GData.ReadUInt32(m_dataPtr, 14); } }

        /// <summary>
        /// Default-constructed, so its pointer is zero and Invalid returns true for it.
        /// </summary>
        public static CPUCoreGrade DummyObj = new CPUCoreGrade();
        public static Func<System.IntPtr, CPUCoreGrade> Ctor = Creator;
    }


    public class CPUCoreGradeArray
    {
        public readonly List<CPUCoreGrade> items;

        public CPUCoreGradeArray(List<CPUCoreGrade> data)
        {
            items = data;
        }
    }

}

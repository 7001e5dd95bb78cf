/*
 * Wraps one row of a binary CPU frequency config table in a struct over a native pointer. Each
 * uint property is read from the row's memory at a fixed offset through GData on every access.
 * CPUGradeArray keeps a list of these wrappers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CPUGrade
    {
        private System.IntPtr m_dataPtr;

        public CPUGrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CPUGrade Creator(System.IntPtr dataPtr) { return new CPUGrade(dataPtr); } 
        /// <summary>
        /// Invalid only checks for a zero pointer; a nonzero pointer is not checked any further.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///标识
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///最小频率
        public uint Min { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///最大频率
        public uint Max { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///判定值
        public uint Value { get { return GData.ReadUInt32(m_dataPtr, 14); } }

        public static CPUGrade DummyObj = new CPUGrade();
        /// <summary>
        /// Ctor points at Creator, so callers holding a Func delegate can build rows from pointers.
        /// </summary>
        public static Func<System.IntPtr, CPUGrade> Ctor = Creator;
    }


    public class CPUGradeArray
    {
        public readonly List<CPUGrade> items;

        public CPUGradeArray(List<CPUGrade> data)
        {
            items = data;
        }
    }

}

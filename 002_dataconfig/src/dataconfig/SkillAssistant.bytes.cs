/*
 * Reads rows of the counter table from binary config memory. Each row holds a weapon type, an id,
 * a description and two condition-result groups, each with a relation, a result and a side flag.
 * Values are read through GData at fixed offsets, and counterArray collects the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct counter
    {
        private System.IntPtr m_dataPtr;

        public counter(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static counter Creator(System.IntPtr dataPtr) { return new counter(dataPtr); } 
        /// <summary>
        /// Relations and ids use ReadUInt32, while results and show flags use ReadSInt32, so those
        /// four can be negative. Each group takes three slots: relation1, result1 and showResult1
        /// at 14, 18 and 22, then relation2, result2 and showResult2 at 26, 30 and 34.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///适用的武器类型，0代表任意
        public uint weapontype { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///本条记录的id
        public uint id { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///详细描述文字
        public string desc { get { return GData.ReadString(m_dataPtr, 10); } }
        ///条件1关系
        public uint relation1 { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///结果1
        public int result1 { get { return GData.ReadSInt32(m_dataPtr, 18); } }
        ///结果1内容背景,1代表左边 2代表右边
        public int showResult1 { get { return GData.ReadSInt32(m_dataPtr, 22); } }
        ///条件2关系
        public uint relation2 { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        ///结果2
        public int result2 { get { return GData.ReadSInt32(m_dataPtr, 30); } }
        ///结果2内容背景 1代表左边 2代表右边
        public int showResult2 { get { return GData.ReadSInt32(m_dataPtr, 34); } }

        public static counter DummyObj = new counter();
        public static Func<System.IntPtr, counter> Ctor = Creator;
    }


    public class counterArray
    {
        public readonly List<counter> items;

        public counterArray(List<counter> data)
        {
            items = data;
        }
    }

}

/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view of one record; each property reads the pointed-to memory on every call,
    /// and Invalid() checks only for a zero pointer.
    /// </summary>
    public struct chuangong
    {
        public static chuangong DummyObj = new chuangong();
        static public Func<IntPtr, chuangong> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public chuangong(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public chuangong Creator(System.IntPtr dataPtr) { return new chuangong(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Seven unsigned fields at offsets 2 to 26 in steps of 4, so none can be negative.
            /// There are no list attributes.
            /// </summary>
            public uint level { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint TrainTimes { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            public uint BeTrainTimes { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            public uint TrainContribution { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public uint TrainExp { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public uint BeTrainExp { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            public uint BeNPCTrainExp { get { return GData.ReadUInt32(m_dataPtr, 26); }}
    }

    /// <summary>
    /// Holds the caller's list by reference; a null argument leaves items null.
    /// </summary>
    public class chuangongArray
    {
        public readonly List<chuangong> items;
        
        public chuangongArray(List<chuangong> data)
        {
            items = data;
        }
    }
}

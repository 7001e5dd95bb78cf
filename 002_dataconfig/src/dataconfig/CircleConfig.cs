/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Pointer-backed view of one record; each property reads the underlying memory on every
    /// access, and Invalid() reports only a zero pointer.
    /// </summary>
    public struct CircleConfig
    {
        public static CircleConfig DummyObj = new CircleConfig();
        static public Func<IntPtr, CircleConfig> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public CircleConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public CircleConfig Creator(System.IntPtr dataPtr) { return new CircleConfig(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Fixed fields sit at offsets 2, 6, 10, 14 and 18. The two strings follow the same
            /// 4-step layout as the integers.
            /// </summary>
            public uint CircleSitID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public string Name { get { return GData.ReadString(m_dataPtr, 6); }}
            public uint LevelLimit { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            public string Des { get { return GData.ReadString(m_dataPtr, 14); }}
            /// <summary>
            /// The only list field, at variable index 0. It takes no offset, so
            /// MountSoulRecommendGroup at 18 follows Des at 14. A fresh UInt32Array is built per
            /// call.
            /// </summary>
            public UInt32Array ActiveLevel { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public uint MountSoulRecommendGroup { get { return GData.ReadUInt32(m_dataPtr, 18); }}
    }

    /// <summary>
    /// Wraps the given list by reference without copying it; a null argument leaves items null.
    /// </summary>
    public class CircleConfigArray
    {
        public readonly List<CircleConfig> items;
        
        public CircleConfigArray(List<CircleConfig> data)
        {
            items = data;
        }
    }
}

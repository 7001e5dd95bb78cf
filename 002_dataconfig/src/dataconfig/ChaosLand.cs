/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-only view over one record in unmanaged memory. The struct holds only a pointer, and
    /// every property reads that memory again on each call, so nothing is cached.
    /// </summary>
    public struct ChaosLand
    {
        /// <summary>
        /// Default instance whose pointer is zero, so Invalid() returns true for it.
        /// </summary>
        public static ChaosLand DummyObj = new ChaosLand();
        /// <summary>
        /// Delegate bound to Creator, so code holding only an IntPtr can produce a ChaosLand
        /// without naming the constructor.
        /// </summary>
        static public Func<IntPtr, ChaosLand> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ChaosLand(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ChaosLand Creator(System.IntPtr dataPtr) { return new ChaosLand(dataPtr); }
        /// <summary>
        /// Only checks for a zero pointer; a non-zero pointer is taken as it is.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Fixed fields start at offset 2 and step by 4. A string also fills a 4-unit slot:
            /// MonsterName at 30 is followed by MonsterLevel at 34.
            /// </summary>
            public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint LevelID { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            /// <summary>
            /// List fields are addressed by their own index (0, 1, 2), not by an offset. That is
            /// why LevelID at 6 is followed directly by HugelayeredID at 10. A new Int32Array is
            /// built on every read.
            /// </summary>
            public Int32Array PlayerPos { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public Int32Array PlayerToward { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }}
            public uint HugelayeredID { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            public uint Mediumlayered { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public Int32Array UIPos { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return ret; }}
            public uint RefreshTime { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public uint MonsterIcon { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            public uint Efficiency { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public string MonsterName { get { return GData.ReadString(m_dataPtr, 30); }}
            public uint MonsterLevel { get { return GData.ReadUInt32(m_dataPtr, 34); }}
            public uint MinDefense { get { return GData.ReadUInt32(m_dataPtr, 38); }}
            public uint ExpGet { get { return GData.ReadUInt32(m_dataPtr, 42); }}
            public uint DropID { get { return GData.ReadUInt32(m_dataPtr, 46); }}
            public uint PreviewID { get { return GData.ReadUInt32(m_dataPtr, 50); }}
    }

    /// <summary>
    /// Keeps the caller's list itself, not a copy, so later changes to that list show through
    /// items.
    /// </summary>
    public class ChaosLandArray
    {
        public readonly List<ChaosLand> items;
        
        public ChaosLandArray(List<ChaosLand> data)
        {
            items = data;
        }
    }
}

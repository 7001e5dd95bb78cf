/*
 * Wraps a two-field record, a type id at offset 2 and a bonus value at offset 6, both read as
 * unsigned on every access.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouConfig
    {
        private System.IntPtr m_dataPtr;
        public ShenShouConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouConfig Creator(System.IntPtr dataPtr) { return new ShenShouConfig(dataPtr); }
        public static ShenShouConfig DummyObj = new ShenShouConfig();
        public static Func<System.IntPtr,ShenShouConfig> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///神兽类型 
        /// </summary>
        public uint id
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///神兽加成万分比
        /// </summary>
        public uint ShenShouValue
        {
            // Returned unscaled; on the per-ten-thousand scale in its comment, 1500 stands for
            // 15%.
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
    }

    public class ShenShouConfigArray
    {
        public readonly List<ShenShouConfig> items;
        public ShenShouConfigArray(List<ShenShouConfig> data) { items = data; }
    }

}

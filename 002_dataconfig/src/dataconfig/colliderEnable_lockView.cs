/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Pointer-backed view of a record with an unsigned id at offset 2 and a string at offset 6,
    /// read again on every access.
    /// </summary>
    public struct colliderEnable_lockView
    {
        public static colliderEnable_lockView DummyObj = new colliderEnable_lockView();
        static public Func<IntPtr, colliderEnable_lockView> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public colliderEnable_lockView(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public colliderEnable_lockView Creator(System.IntPtr dataPtr) { return new colliderEnable_lockView(dataPtr); }
        /// <summary>
        /// True only when the pointer is zero, as for a default-constructed instance.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            public uint id { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public string prefabName { get { return GData.ReadString(m_dataPtr, 6); }}
    }

    /// <summary>
    /// Wraps the caller's list by reference, uncopied.
    /// </summary>
    public class colliderEnable_lockViewArray
    {
        public readonly List<colliderEnable_lockView> items;
        
        public colliderEnable_lockViewArray(List<colliderEnable_lockView> data)
        {
            items = data;
        }
    }
}

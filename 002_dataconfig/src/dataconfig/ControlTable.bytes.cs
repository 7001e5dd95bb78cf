/*
 * Reads tab rows of a binary config table through a pointer-holding struct. Tab id, name and sort
 * weight are read live through GData at fixed offsets. ControlTableArray groups these rows in a
 * list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct ControlTable
    {
        private System.IntPtr m_dataPtr;

        public ControlTable(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ControlTable Creator(System.IntPtr dataPtr) { return new ControlTable(dataPtr); } 
        /// <summary>
        /// The string field TabsName takes the same four-byte step as the numeric fields, so
        /// TabsSortWeight follows it at offset 10.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///页签id
        public uint TapsID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///页签名称
        public string TabsName { get { return GData.ReadString(m_dataPtr, 6); } }
        ///页签排序权重
        public uint TabsSortWeight { get { return GData.ReadUInt32(m_dataPtr, 10); } }

        public static ControlTable DummyObj = new ControlTable();
        public static Func<System.IntPtr, ControlTable> Ctor = Creator;
    }


    public class ControlTableArray
    {
        public readonly List<ControlTable> items;

        public ControlTableArray(List<ControlTable> data)
        {
            items = data;
        }
    }

}

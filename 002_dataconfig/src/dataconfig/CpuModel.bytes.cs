/*
 * Reads CPU model rows from a binary config table: brand and model strings at offsets 2 and 6, and
 * an unsigned score at offset 10. CpuModelArray holds them as a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpuModel
    {
        private System.IntPtr m_dataPtr;

        public CpuModel(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpuModel Creator(System.IntPtr dataPtr) { return new CpuModel(dataPtr); } 
        /// <summary>
        /// Invalid tests only for a zero pointer.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///Brand
        public string Brand { get { return GData.ReadString(m_dataPtr, 2); } }
        ///Model
        public string Model { get { return GData.ReadString(m_dataPtr, 6); } }
        ///判定值
        public uint Value { get { return GData.ReadUInt32(m_dataPtr, 10); } }

        public static CpuModel DummyObj = new CpuModel();
        /// <summary>
        /// Delegate that builds a row from a pointer through Creator.
        /// </summary>
        public static Func<System.IntPtr, CpuModel> Ctor = Creator;
    }


    public class CpuModelArray
    {
        public readonly List<CpuModel> items;

        public CpuModelArray(List<CpuModel> data)
        {
            items = data;
        }
    }

}

/*
 * Reads function-control rows from a binary config table: an id, a name, a type, and default open
 * and close rules, each paired with a data value. All values are read at fixed offsets through
 * GData on each access. No list wrapper type is declared alongside this one.
 */
using System;
using UnityEngine;

namespace dataconfig
{
    public struct CsFunctionControl
    {
        private System.IntPtr m_dataPtr;

        public CsFunctionControl(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CsFunctionControl Creator(System.IntPtr dataPtr) { return new CsFunctionControl(dataPtr); } 
        /// <summary>
        /// Offsets step by 4: Id 2, Name 6, Type 10, DaysType 14, DaysTypeData 18, CloseControl 22,
        /// CloseControlData 26.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///Id
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///名称
        public string Name { get { return GData.ReadString(m_dataPtr, 6); } }
        ///类型
        public uint Type { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///默认入口开启天数类型
        public uint DaysType { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///默认入口开启天数类型数据
        public uint DaysTypeData { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        ///默认入口关闭类型
        public uint CloseControl { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        ///默认入口关闭类型数据
        public uint CloseControlData { get { return GData.ReadUInt32(m_dataPtr, 26); } }

        public static CsFunctionControl DummyObj = new CsFunctionControl();
        public static Func<System.IntPtr, CsFunctionControl> Ctor = Creator;
    }

}

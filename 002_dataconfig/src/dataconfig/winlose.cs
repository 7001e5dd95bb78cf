/* Generate by Tools. do not edit.
 * see table/相关的excel:WinLose
 */

using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct WinLose {
        public static WinLose DummyObj;
        public static Func<IntPtr, WinLose> Ctor = Creator;
        private IntPtr m_dataPtr;
        public WinLose(IntPtr dataPtr) 
        {
            this.m_dataPtr = dataPtr;
        }

        public static WinLose Creator(IntPtr dataPtr) {
            return new WinLose(dataPtr);
        }
        public bool Invalid() {
            return this.m_dataPtr == IntPtr.Zero;
        }
        // UInt32
        public UInt32 FightTypeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        // String
        public string FightType { get { return GData.ReadString(m_dataPtr, 6); } }
        // String
        public string WinorLose { get { return GData.ReadString(m_dataPtr, 10); } }
        // UInt32
        public UInt32 Fame { get { return GData.ReadUInt32(m_dataPtr, 14); } }
    }

    public class WinLoseArray {
        public readonly List<WinLose> items;
        public WinLoseArray(List<WinLose> data) {
            this.items = data;
        }
    }
}

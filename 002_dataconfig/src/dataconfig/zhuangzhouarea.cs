/* Generate by Tools. do not edit.
 * see table/相关的excel:ZhuangZhouArea
 */

using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct ZhuangZhouArea {
        public static ZhuangZhouArea DummyObj;
        public static Func<IntPtr, ZhuangZhouArea> Ctor = Creator;
        private IntPtr m_dataPtr;
        public ZhuangZhouArea(IntPtr dataPtr) 
        {
            this.m_dataPtr = dataPtr;
        }

        public static ZhuangZhouArea Creator(IntPtr dataPtr) {
            return new ZhuangZhouArea(dataPtr);
        }
        public bool Invalid() {
            return this.m_dataPtr == IntPtr.Zero;
        }
        // UInt32
        public UInt32 AreaID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        // UInt32
        public UInt32 AreaType { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        // UInt32
        public UInt32 LayerID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        // UInt32Array
        public UInt32Array BossPoint {
            get {
                UInt32Array arr = new UInt32Array();
                arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return arr;
            }
        }
        // UInt32Array
        public UInt32Array WayFindingPoint {
            get {
                UInt32Array arr = new UInt32Array();
                arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return arr;
            }
        }
        // UInt32
        public UInt32 BossNpcID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
    }

    public class ZhuangZhouAreaArray {
        public readonly List<ZhuangZhouArea> items;
        public ZhuangZhouAreaArray(List<ZhuangZhouArea> data) {
            this.items = data;
        }
    }
}

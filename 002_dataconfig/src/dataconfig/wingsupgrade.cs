/* Generate by Tools. do not edit.
 * see table/相关的excel:WingsUpgrade
 */

using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct WingsUpgrade {
        public struct InternalType_MaterialInfo : ConfigInit {
            public static WingsUpgrade.InternalType_MaterialInfo DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) {
                this.m_dataPtr = dataPtr;
            }    
            public bool Invalid() {
                return this.m_dataPtr == IntPtr.Zero;
            }
            // UInt32
            public UInt32 Material { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            // UInt32
            public UInt32 Num { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }
        
        public struct InternalType_EvoBriAttr : ConfigInit {
            public static WingsUpgrade.InternalType_EvoBriAttr DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) {
                this.m_dataPtr = dataPtr;
            }    
            public bool Invalid() {
                return this.m_dataPtr == IntPtr.Zero;
            }
            // UInt32
            public UInt32 Attr { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            // UInt32
            public UInt32 Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            // UInt32
            public UInt32 IsAttrRatio { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
        
        public struct InternalType_NewAttr : ConfigInit {
            public static WingsUpgrade.InternalType_NewAttr DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) {
                this.m_dataPtr = dataPtr;
            }    
            public bool Invalid() {
                return this.m_dataPtr == IntPtr.Zero;
            }
            // UInt32
            public UInt32 Attr { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            // UInt32
            public UInt32 Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            // UInt32
            public UInt32 IsAttrRatio { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
        

        public static WingsUpgrade DummyObj;
        public static Func<IntPtr, WingsUpgrade> Ctor = Creator;
        private IntPtr m_dataPtr;
        public WingsUpgrade(IntPtr dataPtr) 
        {
            this.m_dataPtr = dataPtr;
        }

        public static WingsUpgrade Creator(IntPtr dataPtr) {
            return new WingsUpgrade(dataPtr);
        }
        public bool Invalid() {
            return this.m_dataPtr == IntPtr.Zero;
        }
        // UInt32
        public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        // UInt32
        public UInt32 Star { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        // StructArray<InternalType_MaterialInfo>
        public StructArray<InternalType_MaterialInfo> MaterialInfo {
            get {
                StructArray<InternalType_MaterialInfo> arr = new StructArray<InternalType_MaterialInfo>();
                arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return arr;
            }
        }
        // UInt32
        public UInt32 Fighting { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        // StructArray<InternalType_EvoBriAttr>
        public StructArray<InternalType_EvoBriAttr> EvoBriAttr {
            get {
                StructArray<InternalType_EvoBriAttr> arr = new StructArray<InternalType_EvoBriAttr>();
                arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return arr;
            }
        }
        // UInt32
        public UInt32 IsNew { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        // StructArray<InternalType_NewAttr>
        public StructArray<InternalType_NewAttr> NewAttr {
            get {
                StructArray<InternalType_NewAttr> arr = new StructArray<InternalType_NewAttr>();
                arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return arr;
            }
        }
    }

    public class WingsUpgradeArray {
        public readonly List<WingsUpgrade> items;
        public WingsUpgradeArray(List<WingsUpgrade> data) {
            this.items = data;
        }
    }
}

/*
 * Reads the equipment attributes for one equipment ID at one strengthening level. The ID and level
 * are at offsets 2 and 6, a fighting value is at 10, and a variable-length list of typed attribute
 * values is at variable index 0. ShenshouEquipBase declares a nested type with the same name and
 * layout, but the two are distinct types and not interchangeable.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenshouEquipAttr
    {

        /// <summary>
        /// Element of EquipmentAttr. Type selects one of the attribute codes listed below and Value
        /// is its raw amount.
        /// </summary>
        public struct InternalType_EquipmentAttr : ConfigInit
        {
            /// <summary>
            /// Never assigned, so its pointer stays zero and Invalid() returns true.
            /// </summary>
            public static InternalType_EquipmentAttr DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///1力量
            /// 2智力
            /// 3敏捷
            /// 4体力 
            /// 5攻击下限
            /// 6攻击上限
            /// 7防御下限
            /// 8防御上限
            /// 9血量上限
            /// 10技暴击
            /// 11技抗暴 
            /// 12技暴伤 
            /// 13技暴抗伤 
            /// </summary>
            public uint Type
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            /// <summary>
            ///数值 
            /// </summary>
            public uint Value
            {
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenshouEquipAttr(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenshouEquipAttr Creator(System.IntPtr dataPtr) { return new ShenshouEquipAttr(dataPtr); }
        public static ShenshouEquipAttr DummyObj = new ShenshouEquipAttr();
        public static Func<System.IntPtr,ShenshouEquipAttr> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///装备ID
        /// </summary>
        public uint EquipmentId
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///强化等级 
        /// </summary>
        public uint StrengthLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///各种额外属性 
        /// </summary>
        public StructArray<InternalType_EquipmentAttr> EquipmentAttr
        {
            get
            {
                StructArray<InternalType_EquipmentAttr> serializerVar = default(StructArray<InternalType_EquipmentAttr>);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///额外的战力加成数值
        /// </summary>
        public uint Fighting
        {
            // Offset 10 directly follows StrengthLevel at 6, since EquipmentAttr is found by
            // variable index rather than by a fixed offset.
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
    }

    public class ShenshouEquipAttrArray
    {
        /// <summary>
        /// Stores the caller's list reference, so changes made to that list are visible here.
        /// </summary>
        public readonly List<ShenshouEquipAttr> items;
        public ShenshouEquipAttrArray(List<ShenshouEquipAttr> data) { items = data; }
    }

}

/*
 * Reads one equipment item's base record: identifiers, grade, item and experience values, its
 * initial attribute list, a fighting value, a name string and a recast id. Fixed fields, including
 * the string, use offsets 2 through 34 in steps of 4, and the attribute list is variable index 0.
 * The struct wraps only a pointer, so it is cheap to copy and each getter reads the data again.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenshouEquipBase
    {

        /// <summary>
        /// Same layout as the nested type of this name in ShenshouEquipAttr, with Type at 2 and
        /// Value at 6. Changing one does not change the other.
        /// </summary>
        public struct InternalType_EquipmentAttr : ConfigInit
        {
            public static InternalType_EquipmentAttr DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///"1 力量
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
            /// 13技暴抗伤"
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
        public ShenshouEquipBase(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenshouEquipBase Creator(System.IntPtr dataPtr) { return new ShenshouEquipBase(dataPtr); }
        public static ShenshouEquipBase DummyObj = new ShenshouEquipBase();
        public static Func<System.IntPtr,ShenshouEquipBase> Ctor = Creator;
        /// <summary>
        /// Returns true for DummyObj and any default instance, since their pointer is IntPtr.Zero.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///装备ID 
        /// </summary>
        public uint EquipmentId
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///职业ID 
        /// </summary>
        public uint CareerId
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///装备类型ID 
        /// </summary>
        public uint EquipmentTypeId
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///品阶 
        /// </summary>
        public uint Grade
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///道具ID 
        /// </summary>
        public uint SelfGoodID
        {
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///分解经验 
        /// </summary>
        public uint EquipmentDevourExp
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///初始属性 
        /// </summary>
        public StructArray<InternalType_EquipmentAttr> EquipmentAttr
        {
            get
            {
                StructArray<InternalType_EquipmentAttr> serializerVar = default(StructArray<InternalType_EquipmentAttr>);
                // Builds a fresh StructArray on each access, so iterate over a held copy rather
                // than calling the getter inside a loop.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///初始等级遗产的战斗力 
        /// </summary>
        public uint Fighting
        {
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
        /// <summary>
        ///装备名称 
        /// </summary>
        public string EquipName
        {
            // The name is read as a string at offset 30, in the same offset sequence as the
            // numeric fields around it.
            get { return GData.ReadString(m_dataPtr, 30); }
        }
        /// <summary>
        ///重铸费用类型
        /// </summary>
        public uint RecastID
        {
            get { return GData.ReadUInt32(m_dataPtr, 34); }
        }
    }

    public class ShenshouEquipBaseArray
    {
        /// <summary>
        /// Stores the caller's list reference, so changes made to that list are visible through
        /// this field.
        /// </summary>
        public readonly List<ShenshouEquipBase> items;
        public ShenshouEquipBaseArray(List<ShenshouEquipBase> data) { items = data; }
    }

}

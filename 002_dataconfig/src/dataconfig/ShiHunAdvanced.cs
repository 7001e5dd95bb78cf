/*
 * Reads one advancement row, identified by grade and star numbers, from stored bytes through a
 * pointer kept in the struct. Its fixed 32-bit fields sit at offsets 2 through 38 in 4-byte steps,
 * and all of them are read as unsigned. Two variable-length lists are stored outside that fixed
 * area: AttrBonus at variable-attribute index 0 and AvailableNum at index 1. Each list is wrapped
 * in a StructArray of its own nested element type, and both element types store two 32-bit values
 * at offsets 2 and 6. ShiHunAdvancedArray only holds the list of rows it is given.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunAdvanced
    {
        private IntPtr m_dataPtr;
        public ShiHunAdvanced(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunAdvanced Creator(System.IntPtr dataPtr)
        {
            return new ShiHunAdvanced(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 进阶
        /// </summary>
        public uint GradeNum { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 星级
        /// </summary>
        public uint StarNum { get{
                return GData.ReadUInt32(m_dataPtr, 6);
        }}
        /// <summary>
        /// 素材
        /// </summary>
        public uint MaterialItemID { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        /// <summary>
        /// 数量（需求数量）
        /// </summary>
        public uint MaterialQuantity { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// Placed among the scalar properties but absent from the fixed layout: MaterialQuantity
        /// ends at offset 17, and AttrCombatPowerBonus starts at 18.
        /// </summary>
        public StructArray<InternalType_AttrBonus> AttrBonus { get {
            StructArray<InternalType_AttrBonus> r = default(StructArray<InternalType_AttrBonus>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// 额外的战力加成属性增加
        /// </summary>
        public uint AttrCombatPowerBonus { get{
                return GData.ReadUInt32(m_dataPtr, 18);
        }}
        /// <summary>
        /// 战斗力增加数量
        /// </summary>
        public uint CombatPowerBonus { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 解锁需求：宠物进阶数
        /// </summary>
        public uint AdvancedLevelRequired { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        /// <summary>
        /// Index 1 selects the second variable-length attribute. Both element types share a
        /// two-field layout, so swapping this index with AttrBonus's index 0 would make each list
        /// decode the other's data without any error.
        /// </summary>
        public StructArray<InternalType_AvailableNum> AvailableNum { get {
            StructArray<InternalType_AvailableNum> r = default(StructArray<InternalType_AvailableNum>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return r;
        }}
        /// <summary>
        /// 达到此进阶阶段是否需要公告
        /// </summary>
        public uint WhetherToAnnouncement { get{
                return GData.ReadUInt32(m_dataPtr, 30);
        }}
        /// <summary>
        /// 单独属性加成，超过这些属性，战力会有提升
        /// </summary>
        public uint AttrRatioID { get{
                // Shares its description with AttrRatioValue, but the two are separate slots at 34
                // and 38. AttrRatioValue is the last fixed field in the row.
                return GData.ReadUInt32(m_dataPtr, 34);
        }}
        /// <summary>
        /// 单独属性加成，超过这些属性，战力会有提升
        /// </summary>
        public uint AttrRatioValue { get{
                return GData.ReadUInt32(m_dataPtr, 38);
        }}
        public static ShiHunAdvanced DummyObj = new ShiHunAdvanced();
        public static Func<IntPtr, ShiHunAdvanced> Ctor = Creator;

        /// <summary>
        /// Element of AttrBonus. Its pointer is set only through Init, and until then it is zero,
        /// so Invalid returns true.
        /// </summary>
        public struct InternalType_AttrBonus : ConfigInit
        {
            public static InternalType_AttrBonus DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// 属性加成，多个属性数量加成的变化
            /// </summary>
            public uint AttributeBonusID { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 加成的总数
            /// </summary>
            public uint TotalBonusAmount { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
        }

        /// <summary>
        /// Same two-field layout as InternalType_AttrBonus (offsets 2 and 6), but a separate type
        /// tied to AvailableNum.
        /// </summary>
        public struct InternalType_AvailableNum : ConfigInit
        {
            public static InternalType_AvailableNum DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// 道具ID
            /// </summary>
            public uint ItemID { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 数量
            /// </summary>
            public uint Num { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
        }
    }

    public class ShiHunAdvancedArray
    {
        /// <summary>
        /// Stores the list reference as passed, without copying it.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunAdvanced> items;
        public ShiHunAdvancedArray(System.Collections.Generic.List<ShiHunAdvanced> data)
        {
            items = data;
        }
    }
} // Excel

/*
 * Reads one pill-item row from stored bytes through a pointer. The item ID, name and fight bonus
 * are at offsets 2, 6 and 10, and an AttrBonus list is found through variable-attribute index 0.
 * Elements of that list hold three 32-bit values at offsets 2, 6 and 10. Nothing is cached: every
 * property call reads from the bytes again.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunPill
    {
        private IntPtr m_dataPtr;
        public ShiHunPill(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunPill Creator(System.IntPtr dataPtr)
        {
            return new ShiHunPill(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public uint ItemID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 物品名称
        /// </summary>
        public string ItemName { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// 增加的战力加成
        /// </summary>
        public uint Fight { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        public StructArray<InternalType_AttrBonus> AttrBonus { get {
            StructArray<InternalType_AttrBonus> r = default(StructArray<InternalType_AttrBonus>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// Zero-pointer default instance; Invalid returns true for it.
        /// </summary>
        public static ShiHunPill DummyObj = new ShiHunPill();
        public static Func<IntPtr, ShiHunPill> Ctor = Creator;

        /// <summary>
        /// Nested in ShiHunPill, so this is a different type from
        /// ShiHunAdvanced.InternalType_AttrBonus, which has two fields instead of three.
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
            /// 技能效果ID
            /// </summary>
            public uint SkillEffect { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 属性
            /// </summary>
            public uint Attr { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
            /// <summary>
            /// 数量
            /// </summary>
            public uint AttrNum { get{
                    return GData.ReadUInt32(m_dataPtr, 10);
            }}
        }
    }

    public class ShiHunPillArray
    {
        /// <summary>
        /// Stores the supplied list reference without copying it.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunPill> items;
        public ShiHunPillArray(System.Collections.Generic.List<ShiHunPill> data)
        {
            items = data;
        }
    }
} // Excel

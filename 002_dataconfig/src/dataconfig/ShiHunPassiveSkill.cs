/*
 * Decodes one passive-skill row from its stored bytes. Each scalar property reads at a fixed
 * offset from the row pointer every time it is accessed. SkillID through Fight fill 32-bit slots 2
 * to 26. Unlock_Text follows at 30, even though the Attr list is declared between them, because
 * variable-length lists are stored separately and reached by index. Attr elements carry three
 * 32-bit values at offsets 2, 6 and 10, one more than a two-value element such as ShiHunEquip's
 * BaseAttr.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunPassiveSkill
    {
        private IntPtr m_dataPtr;
        public ShiHunPassiveSkill(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunPassiveSkill Creator(System.IntPtr dataPtr)
        {
            return new ShiHunPassiveSkill(dataPtr);
        }
        /// <summary>
        /// Only compares the pointer with zero; it does not check that the bytes behind a non-zero
        /// pointer form a row.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 技能ID
        /// </summary>
        public uint SkillID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 技能名
        /// </summary>
        public string SkillName { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// 到达此等级解锁技能
        /// </summary>
        public uint UnlockLevel { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        /// <summary>
        /// 当前技能等级
        /// </summary>
        public uint SkillLevel { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// 消耗的资源 id
        /// </summary>
        public uint MaterialID { get{
                return GData.ReadUInt32(m_dataPtr, 18);
        }}
        /// <summary>
        /// 需求的数量
        /// </summary>
        public uint MaterialNum { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 升到此等级的战斗力
        /// </summary>
        public uint Fight { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        /// <summary>
        /// Variable-attribute index 0, rebuilt on each access. The StructArray receives whatever
        /// GetVariableAttributePtr returns for this row.
        /// </summary>
        public StructArray<InternalType_Attr> Attr { get {
            StructArray<InternalType_Attr> r = default(StructArray<InternalType_Attr>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// 字符串解锁描述
        /// </summary>
        public string Unlock_Text { get{
                return GData.ReadString(m_dataPtr, 30);
        }}
        /// <summary>
        /// Default instance whose pointer is zero, so Invalid is true.
        /// </summary>
        public static ShiHunPassiveSkill DummyObj = new ShiHunPassiveSkill();
        public static Func<IntPtr, ShiHunPassiveSkill> Ctor = Creator;

        /// <summary>
        /// Three fields per element: SkillEffect at 2, AttrType at 6 and Value at 10. The pointer
        /// is assigned only through Init.
        /// </summary>
        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj;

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
            /// 属性类型
            /// </summary>
            public uint AttrType { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
            /// <summary>
            /// 加成数值
            /// </summary>
            public uint Value { get{
                    return GData.ReadUInt32(m_dataPtr, 10);
            }}
        }
    }

    public class ShiHunPassiveSkillArray
    {
        /// <summary>
        /// Holds the list passed in; the readonly field cannot be reassigned, but the list contents
        /// can change.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunPassiveSkill> items;
        public ShiHunPassiveSkillArray(System.Collections.Generic.List<ShiHunPassiveSkill> data)
        {
            items = data;
        }
    }
} // Excel

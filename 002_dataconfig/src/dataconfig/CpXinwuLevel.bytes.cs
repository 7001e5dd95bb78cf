/*
 * Reads per-level rows of a binary config table: level, order, star, upgrade resource and count,
 * merge limit, two power values, two attribute lists and a skill id. The scalars come from fixed
 * offsets through GData. The two lists come from variable-length attributes 0 and 1, each wrapped
 * in a StructArray of its own nested type. CpXinwuLevelArray holds the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpXinwuLevel
    {
        /// <summary>
        /// Entry type for AttrList: AttrID at offset 2 and AttrValue at offset 6, with the pointer
        /// set through Init.
        /// </summary>
        public struct InternalType_AttrList : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_AttrList DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///属性ID
            public uint AttrID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            ///属性值
            public uint AttrValue { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }
        /// <summary>
        /// Same layout as InternalType_AttrList (offsets 2 and 6) but a separate type, so elements
        /// of AttrList1 cannot be passed where AttrList elements are expected.
        /// </summary>
        public struct InternalType_AttrList1 : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_AttrList1 DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///属性ID1
            public uint AttrID1 { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            ///属性值1
            public uint AttrValue1 { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }

        private System.IntPtr m_dataPtr;

        public CpXinwuLevel(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpXinwuLevel Creator(System.IntPtr dataPtr) { return new CpXinwuLevel(dataPtr); } 
        /// <summary>
        /// Fixed fields take offsets 2 through 34 in steps of 4. The two lists are variable
        /// attributes 0 and 1 and take no fixed slot, so OpenSkill sits right after Power2 (30) at
        /// offset 34. Swapping the attribute indices would read each list with the wrong element
        /// type.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///等级
        public uint level { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///序列
        public uint Order { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///心悟组星级
        public uint Star { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///升级所需资源ID
        public uint ResID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///升级所需资源数量
        public uint ResNum { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        ///该组该级可合并数量
        public uint MaxNum { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        ///升级后战斗力;该级以下的所有墙体属性+该级属性
        public uint Power1 { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        ///升级后战斗力;需+该级模型本身属性
        public uint Power2 { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        ///该级新增属性1（上一级属性+该级属性）;
        public StructArray<InternalType_AttrList> AttrList { get { var x = new StructArray<InternalType_AttrList>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }
        ///该级新增属性2（仅该级属性）;
        public StructArray<InternalType_AttrList1> AttrList1 { get { var x = new StructArray<InternalType_AttrList1>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return x; } }
        ///激活天赋
        public uint OpenSkill { get { return GData.ReadUInt32(m_dataPtr, 34); } }

        public static CpXinwuLevel DummyObj = new CpXinwuLevel();
        /// <summary>
        /// Factory delegate that calls Creator.
        /// </summary>
        public static Func<System.IntPtr, CpXinwuLevel> Ctor = Creator;
    }


    public class CpXinwuLevelArray
    {
        public readonly List<CpXinwuLevel> items;

        public CpXinwuLevelArray(List<CpXinwuLevel> data)
        {
            items = data;
        }
    }

}

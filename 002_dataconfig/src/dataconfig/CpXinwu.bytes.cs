/*
 * Reads group rows of a binary config table: group ID, required resource count, model, starting
 * power and a list of base attributes. The scalars are read at fixed offsets. The attribute list
 * is a variable-length attribute wrapped as a StructArray of the nested AttrList type.
 * CpXinwuArray keeps the rows in a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpXinwu
    {
        /// <summary>
        /// One attribute entry, with the ID at offset 2 and the value at offset 6 of its own
        /// pointer. It receives the pointer through Init and is invalid until then.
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

        private System.IntPtr m_dataPtr;

        public CpXinwu(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpXinwu Creator(System.IntPtr dataPtr) { return new CpXinwu(dataPtr); } 
        /// <summary>
        /// Each read of AttrList builds a new StructArray from variable attribute 0. Reading it
        /// once into a local avoids rebuilding the wrapper inside loops.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///心悟组ID
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///所需同名心悟石数量
        public uint ResNum { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///该组初始显示模型
        public uint model { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///该组初始战力
        public uint Power { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///该组基础属性
        public StructArray<InternalType_AttrList> AttrList { get { var x = new StructArray<InternalType_AttrList>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }

        public static CpXinwu DummyObj = new CpXinwu();
        public static Func<System.IntPtr, CpXinwu> Ctor = Creator;
    }


    public class CpXinwuArray
    {
        public readonly List<CpXinwu> items;

        public CpXinwuArray(List<CpXinwu> data)
        {
            items = data;
        }
    }

}

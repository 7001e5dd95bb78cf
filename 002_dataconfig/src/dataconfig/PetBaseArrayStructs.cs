/*
 * Gives typed access to pet records in unmanaged memory. PetBase reads fixed fields through GData
 * at byte offsets and exposes three lists by slot. Goods (slot 0) and Attr (slot 1) are
 * StructArray views whose nested structs each read two unsigned fields. PracticeLevel (slot 2) is
 * an Int32Array of signed values. PetBaseArray holds the list of records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct PetBase
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static PetBase DummyObj = new PetBase();
        public static Func<IntPtr, PetBase> Ctor = Creator;
        public PetBase(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static PetBase Creator(IntPtr dataPtr)
        {
            return new PetBase(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        /// <summary>
        /// Fixed fields sit at 2, 6, 10, 14 and 18. Goods and Attr are declared between
        /// Schedulelimit and FightNum but take slots, not offsets, so FightNum follows directly at
        /// 14.
        /// </summary>
        public uint PetID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//宠物id
        public string PetName { get { return GData.ReadString(m_dataPtr, 6); } }	//宠物名字
        public uint Schedulelimit { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//宠物日程任务上限
        public StructArray<PetBase.InternalType_Goods> Goods { get { var arr = new StructArray<PetBase.InternalType_Goods>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//携带物品
        public StructArray<PetBase.InternalType_Attr> Attr { get { var arr = new StructArray<PetBase.InternalType_Attr>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return arr; } }	//宠物属性
        public uint FightNum { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//战力
        public string icon { get { return GData.ReadString(m_dataPtr, 18); } }	//icon
        /// <summary>
        /// Uses Int32Array rather than UInt32Array, so the starting levels are read as signed
        /// values.
        /// </summary>
        public Int32Array PracticeLevel { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return arr; } }	//训练等级起始值
        
        /// <summary>
        /// Element view for the Goods list, with the item ID at offset 2 and the count at offset 6,
        /// both unsigned.
        /// </summary>
        public struct InternalType_Goods : ConfigInit
        {
            public static InternalType_Goods DummyObj = new InternalType_Goods();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint ItemID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//物品ID
            public uint ItemNum { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//物品数量
        }
        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj = new InternalType_Attr();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint AttrType { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//属性ID
            public uint AttrValue { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//属性值
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it.
    /// </summary>
    public class PetBaseArray
    {
        public PetBaseArray(List<PetBase> data)
        {
            items = data;
        }
        public readonly List<PetBase> items;
    }
}

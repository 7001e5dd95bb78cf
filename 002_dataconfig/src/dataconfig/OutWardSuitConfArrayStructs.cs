/*
 * Exposes outfit suit records as typed views over unmanaged memory. Each OutWardSuitConf holds one
 * record pointer, reads fixed fields through GData at byte offsets, and reaches its Property list
 * through slot 0 of GData.GetVariableAttributePtr. OutWardSuitConfArray holds the list of records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct OutWardSuitConf
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static OutWardSuitConf DummyObj = new OutWardSuitConf();
        public static Func<IntPtr, OutWardSuitConf> Ctor = Creator;
        public OutWardSuitConf(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static OutWardSuitConf Creator(IntPtr dataPtr)
        {
            return new OutWardSuitConf(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        /// <summary>
        /// Fixed fields run from offset 2 to 30 in steps of 4; Property takes no offset and uses
        /// slot 0.
        /// </summary>
        public uint OutWardSuitID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//套装ID，唯一
        public string OutWardDes { get { return GData.ReadString(m_dataPtr, 6); } }	//套装名字
        public uint ShowSort { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//显示顺序
        public uint OutWardLevel { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//套装等级
        public uint CharmNum { get { return GData.ReadUInt32(m_dataPtr, 18); } }	//魅力值
        public string Atlas { get { return GData.ReadString(m_dataPtr, 22); } }	//套装图集
        public string OutWardSuitIconID { get { return GData.ReadString(m_dataPtr, 26); } }	//套装图标
        public uint SuitNum { get { return GData.ReadUInt32(m_dataPtr, 30); } }	//套装所用穿戴物数量
        public StructArray<OutWardSuitConf.InternalType_Property> Property { get { var arr = new StructArray<OutWardSuitConf.InternalType_Property>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//属性
        
        /// <summary>
        /// Unlike the two-field Property entry views in the outfit and dye records, this one reads
        /// three fields, at offsets 2, 6 and 10, with FightNum as the third.
        /// </summary>
        public struct InternalType_Property : ConfigInit
        {
            public static InternalType_Property DummyObj = new InternalType_Property();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint PropertyID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//属性ID
            public uint Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//属性值
            public uint FightNum { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//战斗力
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it.
    /// </summary>
    public class OutWardSuitConfArray
    {
        public OutWardSuitConfArray(List<OutWardSuitConf> data)
        {
            items = data;
        }
        public readonly List<OutWardSuitConf> items;
    }
}

/*
 * Gives typed access to a skill performance key attribute record through a stored pointer. The
 * top-level record has five unsigned fields at offsets 2 to 18 and one structured list in slot 0.
 * Each InternalType_keyIDArray element in that list has six unsigned fields at offsets 2 to 22,
 * read from the element's own pointer. Invalid() reports only a zero pointer, as in DummyObj.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillPerfKeyAttr
{
    private System.IntPtr m_dataPtr;
    public SkillPerfKeyAttr(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillPerfKeyAttr DummyObj = new SkillPerfKeyAttr();
    public static System.Func<System.IntPtr, SkillPerfKeyAttr> Ctor = Creator;
    static public SkillPerfKeyAttr Creator(System.IntPtr dataPtr)
    {
        return new SkillPerfKeyAttr(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //id
    public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //公式
    public UInt32 formula { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
    //keyIDArray
    public StructArray<InternalType_keyIDArray> keyIDArray   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_keyIDArray>();
            // Slot 0 is the record's only variable field, so target is read at offset 10, right
            // after formula at 6.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    /// <summary>
    /// Gets its pointer through Init for the ConfigInit interface. Its target, keyID and coef share
    /// names with the outer record's fields but read from the element's pointer at offsets 14, 18
    /// and 22, not from the outer record.
    /// </summary>
    public struct InternalType_keyIDArray : ConfigInit
    {
        public static InternalType_keyIDArray DummyObj = new InternalType_keyIDArray();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //公式参数类型
        public UInt32 FormulaType { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
        //公式参数1
        public UInt32 Param1 { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
        //公式参数2
        public UInt32 Param2 { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
        //target
        public UInt32 target { get { return GData.ReadUInt32(m_dataPtr, 14); } } // uint
        //keyID
        public UInt32 keyID { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
        //coef
        public UInt32 coef { get { return GData.ReadUInt32(m_dataPtr, 22); } } // uint
    }
    //公式目标
    public UInt32 target { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    //结果属性ID
    public UInt32 keyID { get { return GData.ReadUInt32(m_dataPtr, 14); } } // uint
    //系数
    public UInt32 coef { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
}
public class SkillPerfKeyAttrArray
{
    public readonly List<SkillPerfKeyAttr> items;

    /// <summary>
    /// Stores the given list reference without copying.
    /// </summary>
    public SkillPerfKeyAttrArray(List<SkillPerfKeyAttr> data)
    {
        items = data;
    }
}

} // namespace dataconfig

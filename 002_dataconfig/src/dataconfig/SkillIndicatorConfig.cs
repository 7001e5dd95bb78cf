/*
 * Gives typed access to a skill indicator record through a stored pointer. Three unsigned fields
 * are read at offsets 2, 6 and 10. One variable-length unsigned list is reached through slot 0.
 * DummyObj holds a zero pointer, which Invalid() reports. SkillIndicatorArray holds a list of
 * these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillIndicator
{
    private System.IntPtr m_dataPtr;
    public SkillIndicator(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillIndicator DummyObj = new SkillIndicator();
    public static System.Func<System.IntPtr, SkillIndicator> Ctor = Creator;
    static public SkillIndicator Creator(System.IntPtr dataPtr)
    {
        return new SkillIndicator(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //技能id
    public UInt32 nSkillID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //类型
    public UInt32 indicatorType { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
    //技能范围
    public UInt32 skillRange { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    //摇杆范围
    public UInt32Array skillSelectArea   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            // Slot 0 is the only variable-length field. A new UInt32Array wrapper is built each
            // time the property is read.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
}
public class SkillIndicatorArray
{
    public readonly List<SkillIndicator> items;

    /// <summary>
    /// Keeps the caller's list reference, not a copy.
    /// </summary>
    public SkillIndicatorArray(List<SkillIndicator> data)
    {
        items = data;
    }
}

} // namespace dataconfig

/*
 * Gives typed access to a skill performance record through a stored pointer. Scalars come from
 * GData at offsets 2 to 30. Five variable-length fields use slots 0 to 4 in declaration order.
 * Slot 3, paramList, yields InternalType_paramList elements, each read at offsets 2, 6 and 10
 * relative to its own pointer. Invalid() only reports a zero pointer, as in DummyObj, and the
 * getters read without checking.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillPerfConfig
{
    private System.IntPtr m_dataPtr;
    public SkillPerfConfig(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillPerfConfig DummyObj = new SkillPerfConfig();
    public static System.Func<System.IntPtr, SkillPerfConfig> Ctor = Creator;
    static public SkillPerfConfig Creator(System.IntPtr dataPtr)
    {
        return new SkillPerfConfig(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //id
    public UInt32 nID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //sType
    public UInt32 sType { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
    //EffectLevelType
    public UInt32 EffectLevelType { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    //nStatePriID
    public UInt32 nStatePriID { get { return GData.ReadUInt32(m_dataPtr, 14); } } // uint
    /// <summary>
    /// Slot 0. Variable fields take no fixed space, so condition is read at 18, right after
    /// nStatePriID at 14.
    /// </summary>
    public UInt32Array skillIDList   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    //condition
    public UInt32 condition { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
    //targetHPCondition
    public UInt32Array targetHPCondition   // uint
    { 
        get 
        {
            // Slot 1, the second variable field in declaration order.
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }
    //selfBuffCon
    public UInt32Array selfBuffCon   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return array;
        }
    }
    //pr
    public UInt32 pr { get { return GData.ReadUInt32(m_dataPtr, 22); } } // uint
    //nParamIsSkillPerfKeyAttrID
    public UInt32 nParamIsSkillPerfKeyAttrID { get { return GData.ReadUInt32(m_dataPtr, 26); } } // uint
    //paramList
    public StructArray<InternalType_paramList> paramList   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_paramList>();
            // Slot 3 holds structured elements rather than plain numbers. Each element gets its
            // own pointer from the StructArray, and its offsets count from there.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return array;
        }
    }
    /// <summary>
    /// Gets its pointer through Init, as the ConfigInit interface requires. Its three 4-byte fields
    /// sit at offsets 2, 6 and 10 of the element.
    /// </summary>
    public struct InternalType_paramList : ConfigInit
    {
        public static InternalType_paramList DummyObj = new InternalType_paramList();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //效果ID
        public UInt32 nKey { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
        //参数值
        public int nParam { get { return GData.ReadSInt32(m_dataPtr, 6); } } // int
        /// <summary>
        /// Read as signed, as is nParam, while nKey is unsigned.
        /// </summary>
        public int nStepID { get { return GData.ReadSInt32(m_dataPtr, 10); } } // int
    }
    /// <summary>
    /// Offset 30 follows nParamIsSkillPerfKeyAttrID at 26. The paramList declared between them uses
    /// a slot, not fixed space.
    /// </summary>
    public UInt32 Target { get { return GData.ReadUInt32(m_dataPtr, 30); } } // uint
    //hitsList
    public UInt32Array hitsList   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            // Slot 4 is the last variable field, after the slot 3 used by paramList.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
            return array;
        }
    }
}
public class SkillPerfConfigArray
{
    public readonly List<SkillPerfConfig> items;

    /// <summary>
    /// Keeps the caller's list reference as is.
    /// </summary>
    public SkillPerfConfigArray(List<SkillPerfConfig> data)
    {
        items = data;
    }
}

} // namespace dataconfig

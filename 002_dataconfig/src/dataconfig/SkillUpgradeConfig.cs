/*
 * Gives typed access to a skill upgrade record through a stored pointer. Scalars and strings are
 * read by GData at offsets 2 to 74, stepping by 4. Weapon and SkillType are read as signed and the
 * other numbers as unsigned. Two unsigned lists, Attr and CostItem, use slots 0 and 1. A zero
 * pointer, as in DummyObj, is reported by Invalid(), and the getters do not check it.
 * SkillUpgradeArray holds a list of these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillUpgrade
{
    private System.IntPtr m_dataPtr;
    public SkillUpgrade(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillUpgrade DummyObj = new SkillUpgrade();
    public static System.Func<System.IntPtr, SkillUpgrade> Ctor = Creator;
    static public SkillUpgrade Creator(System.IntPtr dataPtr)
    {
        return new SkillUpgrade(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //技能ID
    public UInt32 nSkillID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //技能组
    public UInt32 SkillGroup { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
    //职业
    public int Weapon { get { return GData.ReadSInt32(m_dataPtr, 10); } } // int
    //技能类型
    public int SkillType { get { return GData.ReadSInt32(m_dataPtr, 14); } } // int
    //技能等级
    public UInt32 skillLv { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
    //被动类型
    public UInt32 PassiveType { get { return GData.ReadUInt32(m_dataPtr, 22); } } // uint
    //是否为出生等级开放技能
    public UInt32 IsBirthSkill { get { return GData.ReadUInt32(m_dataPtr, 26); } } // uint
    //是否为重生技能
    public UInt32 ReBirth { get { return GData.ReadUInt32(m_dataPtr, 30); } } // uint
    //下一个技能ID
    public UInt32 NextSkillID { get { return GData.ReadUInt32(m_dataPtr, 34); } } // uint
    //开启人物等级
    public UInt32 playerLv { get { return GData.ReadUInt32(m_dataPtr, 38); } } // uint
    //消耗技能点数量
    public UInt32 costSkillPoint { get { return GData.ReadUInt32(m_dataPtr, 42); } } // uint
    //属性列表
    public UInt32Array Attr   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            // Slot 0. Lists take no fixed space, so Fighting is read at 46, right after
            // costSkillPoint at 42.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    //消耗道具列表
    public UInt32Array CostItem   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            // Slot 1, the second and last variable field. A fresh wrapper is returned on each
            // read.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }
    //战力值
    public UInt32 Fighting { get { return GData.ReadUInt32(m_dataPtr, 46); } } // uint
    //突破人物级别
    public UInt32 BreachPlayerLv { get { return GData.ReadUInt32(m_dataPtr, 50); } } // uint
    //突破消耗物品id
    public UInt32 BreachGoodId { get { return GData.ReadUInt32(m_dataPtr, 54); } } // uint
    //突破消耗物品数量
    public UInt32 BreachGoodNum { get { return GData.ReadUInt32(m_dataPtr, 58); } } // uint
    //技能1简短
    public string skillDesc1 { get { return GData.ReadString(m_dataPtr, 62); } } // string
    //技能2简短
    public string skillDesc2 { get { return GData.ReadString(m_dataPtr, 66); } } // string
    //技能3详细描述
    public string skillDesc3 { get { return GData.ReadString(m_dataPtr, 70); } } // string
    //技能槽位
    public UInt32 SkillSite { get { return GData.ReadUInt32(m_dataPtr, 74); } } // uint
}
public class SkillUpgradeArray
{
    public readonly List<SkillUpgrade> items;

    /// <summary>
    /// Stores the caller's list itself, so changes to it show through items.
    /// </summary>
    public SkillUpgradeArray(List<SkillUpgrade> data)
    {
        items = data;
    }
}

} // namespace dataconfig

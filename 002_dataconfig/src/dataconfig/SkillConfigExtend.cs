/*
 * Reads an extended skill record through a stored pointer, using the same layout scheme as
 * SkillConfig. Scalars and strings are read by GData at byte offsets starting at 2 and stepping by
 * 4. The EffectIDArray list is reached through slot 0 and yields InternalType_EffectIDArray
 * elements that read relative to their own pointers. A zero pointer, as in DummyObj, is reported
 * by Invalid(); the getters themselves do not check it. SkillConfigExtendArray holds a list of
 * these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillConfigExtend
{
    private System.IntPtr m_dataPtr;
    public SkillConfigExtend(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    /// <summary>
    /// Its pointer is IntPtr.Zero, so Invalid() is true for it.
    /// </summary>
    public static SkillConfigExtend DummyObj = new SkillConfigExtend();
    public static System.Func<System.IntPtr, SkillConfigExtend> Ctor = Creator;
    static public SkillConfigExtend Creator(System.IntPtr dataPtr)
    {
        return new SkillConfigExtend(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //技能id
    public UInt32 SkillExtendID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //技能文件名
    public string szSkillFileName { get { return GData.ReadString(m_dataPtr, 6); } } // string
    //特效ID
    public StructArray<InternalType_EffectIDArray> EffectIDArray   // Reference type
    { 
        get 
        {
            var array = new StructArray<InternalType_EffectIDArray>();
            // Slot 0 is this struct's only variable-length field. It takes no fixed space, so
            // szSkillName follows szSkillFileName directly at offset 10.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    /// <summary>
    /// Has the same shape as SkillConfig.InternalType_EffectIDArray but is a separate nested type,
    /// so values of one cannot be used where the other is expected.
    /// </summary>
    public struct InternalType_EffectIDArray : ConfigInit
    {
        public static InternalType_EffectIDArray DummyObj = new InternalType_EffectIDArray();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        //攻击敌方播放特效
        public UInt32Array EnemyEffectID   // uint
        { 
            get 
            {
                var array = new UInt32Array();
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        //攻击友方播放特效
        public UInt32Array FriendEffectID   // uint
        { 
            get 
            {
                var array = new UInt32Array();
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return array;
            }
        }
        //自身播放特效
        public UInt32Array SelfEffectID   // uint
        { 
            get 
            {
                var array = new UInt32Array();
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return array;
            }
        }
        //技能对应怪物Id
        public UInt32 NpcID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    }
    //技能名称
    public string szSkillName { get { return GData.ReadString(m_dataPtr, 10); } } // string
    //技能描述
    public string skillDesc { get { return GData.ReadString(m_dataPtr, 14); } } // string
    //技能战力
    public UInt32 fighting { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
}
public class SkillConfigExtendArray
{
    public readonly List<SkillConfigExtend> items;

    /// <summary>
    /// Keeps the caller's list reference as is, without copying it.
    /// </summary>
    public SkillConfigExtendArray(List<SkillConfigExtend> data)
    {
        items = data;
    }
}

} // namespace dataconfig

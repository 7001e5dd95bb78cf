/*
 * Reads skill rows of a binary config table through a struct that holds one native pointer. It
 * exposes identifiers, several strings for names, descriptions and icon atlas and sprite, numeric
 * growth, type and parameter values, and a buff list. Strings and uints are read at fixed
 * four-byte offsets through GData. The buff set comes from a variable-length attribute.
 * CpSkillArray collects the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpSkill
    {
        private System.IntPtr m_dataPtr;

        public CpSkill(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpSkill Creator(System.IntPtr dataPtr) { return new CpSkill(dataPtr); } 
        /// <summary>
        /// The fixed offsets run from 2 to 50 in steps of 4, with the strings taking the slots at
        /// 10 through 26. BuffSet is variable attribute 0 and uses no fixed slot, so Order comes
        /// right after param2 (42) at offset 46.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///标识
        public uint index { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///技能id
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///名称
        public string szPassiveSkillName { get { return GData.ReadString(m_dataPtr, 10); } }
        ///等级描述,技能次数每进一阶洗一次等级描述改为能力
        public string szDesc { get { return GData.ReadString(m_dataPtr, 14); } }
        ///技能效果描述
        public string skillEffectDesc { get { return GData.ReadString(m_dataPtr, 18); } }
        ///主动技能图标图集
        public string szPictureAtlas { get { return GData.ReadString(m_dataPtr, 22); } }
        ///主动技能图标,对应图集里面的子图
        public string szPicture { get { return GData.ReadString(m_dataPtr, 26); } }
        ///技能成长值：英雄当前技能阶段当前等级的值（如：阶段改为英雄）
        public uint Power { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        ///类型
        public uint Type { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        ///参数1
        public uint param1 { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        ///参数2
        public uint param2 { get { return GData.ReadUInt32(m_dataPtr, 42); } }
        ///buff set
        public UInt32Array BuffSet { get { var x = new UInt32Array(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }
        ///顺序
        public uint Order { get { return GData.ReadUInt32(m_dataPtr, 46); } }
        ///默认星级
        public uint Star { get { return GData.ReadUInt32(m_dataPtr, 50); } }

        /// <summary>
        /// Its zero pointer makes Invalid true; it can stand in as an empty row.
        /// </summary>
        public static CpSkill DummyObj = new CpSkill();
        /// <summary>
        /// Delegate form of Creator.
        /// </summary>
        public static Func<System.IntPtr, CpSkill> Ctor = Creator;
    }


    public class CpSkillArray
    {
        public readonly List<CpSkill> items;

        public CpSkillArray(List<CpSkill> data)
        {
            items = data;
        }
    }

}

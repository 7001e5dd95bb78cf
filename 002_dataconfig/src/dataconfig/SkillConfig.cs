/*
 * Gives typed, read-only access to one skill record in memory, keeping only the record's address.
 * Each property getter calls GData on every access. Fixed-size values are read at a byte offset.
 * Variable-length lists are reached through a numbered slot via GData.GetVariableAttributePtr and
 * wrapped in a UInt32Array, Int32Array or StructArray. The nested InternalType_EffectIDArray
 * elements use the same scheme relative to their own pointer. A zero address marks an empty view,
 * which Invalid() reports. The getters do not test for it, so code that may hold an empty view has
 * to call Invalid() before reading.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

/// <summary>
/// Holds nothing but one pointer, so copying a SkillConfig copies the address only, and every copy
/// reads the same underlying record.
/// </summary>
public struct SkillConfig
{
    /// <summary>
    /// Address of this record's data. Every fixed offset and slot lookup below is relative to it.
    /// IntPtr.Zero means the view is empty.
    /// </summary>
    private System.IntPtr m_dataPtr;
    public SkillConfig(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    /// <summary>
    /// Default-constructed, so its pointer is IntPtr.Zero and Invalid() returns true for it.
    /// </summary>
    public static SkillConfig DummyObj = new SkillConfig();
    /// <summary>
    /// Exposes Creator as a delegate so code can build SkillConfig views from raw pointers without
    /// naming the constructor.
    /// </summary>
    public static System.Func<System.IntPtr, SkillConfig> Ctor = Creator;
    static public SkillConfig Creator(System.IntPtr dataPtr)
    {
        return new SkillConfig(dataPtr);
    }
    /// <summary>
    /// Compares the address with zero and checks nothing else. A non-zero pointer counts as valid
    /// whatever it points to.
    /// </summary>
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //技能id
    public UInt32 nSkillID { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //技能文件名
    public string szSkillFileName { get { return GData.ReadString(m_dataPtr, 6); } } // string
    //技能持续时间，单位：ms
    public UInt32 nActionTime { get { return GData.ReadUInt32(m_dataPtr, 10); } } // uint
    //优先级
    public UInt32 priority { get { return GData.ReadUInt32(m_dataPtr, 14); } } // uint
    //技能状态ID
    public UInt32 uStateID { get { return GData.ReadUInt32(m_dataPtr, 18); } } // uint
    //技能类型
    public UInt32 uType { get { return GData.ReadUInt32(m_dataPtr, 22); } } // uint
    //武器类型
    public UInt32 weaponType { get { return GData.ReadUInt32(m_dataPtr, 26); } } // uint
    //技能分类
    public UInt32 uCategory { get { return GData.ReadUInt32(m_dataPtr, 30); } } // uint
    //目标类型
    public UInt32 uTargetType { get { return GData.ReadUInt32(m_dataPtr, 34); } } // uint
    //技能冷却时间, 单位：ms
    public UInt32 uCDTime { get { return GData.ReadUInt32(m_dataPtr, 38); } } // uint
    //使用次数
    public UInt32Array uCDCumulativeNumber   // uint
    { 
        // Variable-length lists use their own slot numbering, separate from byte offsets, and take
        // no fixed space. uCDTime sits at offset 38 and nBatiExpend at 42, even though this list
        // is declared between them.
        get 
        {
            // A fresh wrapper is built on every access, so repeated reads of the property repeat
            // the slot lookup.
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    //消耗斗气
    public int nBatiExpend { get { return GData.ReadSInt32(m_dataPtr, 42); } } // int
    //特效ID
    public StructArray<InternalType_EffectIDArray> EffectIDArray   // Reference type
    { 
        // Slot 1 holds a list of structured elements. StructArray hands each element its own
        // pointer, which the element reads with offsets and slots of its own.
        get 
        {
            var array = new StructArray<InternalType_EffectIDArray>();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }
    /// <summary>
    /// Receives its pointer through Init instead of a constructor, matching the ConfigInit
    /// interface it implements. A default instance stays at zero until Init is called.
    /// </summary>
    public struct InternalType_EffectIDArray : ConfigInit
    {
        public static InternalType_EffectIDArray DummyObj = new InternalType_EffectIDArray();
        /// <summary>
        /// Points at one element of the EffectIDArray list, not at the parent SkillConfig record.
        /// </summary>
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
            // Slot numbers restart at 0 inside each element because they are resolved against the
            // element's own pointer.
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
            // The slot numbers 0–2 here and the byte offset 2 used by NpcID are separate
            // numberings, so slot 2 and offset 2 do not collide.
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
    //是否锁定目标
    public UInt32 isLockTarget { get { return GData.ReadUInt32(m_dataPtr, 46); } } // uint
    //锁定目标范围角度
    public UInt32 lockAngle { get { return GData.ReadUInt32(m_dataPtr, 50); } } // uint
    //锁定敌人距离内边界
    public UInt32 lockInnerDist { get { return GData.ReadUInt32(m_dataPtr, 54); } } // uint
    //锁定敌人距离外边界
    public UInt32 lockOutDist { get { return GData.ReadUInt32(m_dataPtr, 58); } } // uint
    //AutoFightPriority
    public int AutoFightPriority { get { return GData.ReadSInt32(m_dataPtr, 62); } } // int
    //AutoFightWeight
    public int AutoFightWeight { get { return GData.ReadSInt32(m_dataPtr, 66); } } // int
    //pvp不动距离
    public UInt32 pvpNotMoveDis { get { return GData.ReadUInt32(m_dataPtr, 70); } } // uint
    //技能范围
    public UInt32 Distance { get { return GData.ReadUInt32(m_dataPtr, 74); } } // uint
    //技能icon图集名
    public string skillIconAtals { get { return GData.ReadString(m_dataPtr, 78); } } // string
    //技能icon名字
    public string skillIconName { get { return GData.ReadString(m_dataPtr, 82); } } // string
    //技能开启天赋或服装等级
    public UInt32 skillIconLight { get { return GData.ReadUInt32(m_dataPtr, 86); } } // uint
    //技能名称
    public string szSkillName { get { return GData.ReadString(m_dataPtr, 90); } } // string
    //技能描述
    public string skillDesc { get { return GData.ReadString(m_dataPtr, 94); } } // string
    //技能描述效果
    public string skillEffectDesc { get { return GData.ReadString(m_dataPtr, 98); } } // string
    /// <summary>
    /// Signed 32-bit value at offset 102. It occupies bytes 102–105, so the next field, a one-byte
    /// bool, starts at 106.
    /// </summary>
    public int weaponModelRule { get { return GData.ReadSInt32(m_dataPtr, 102); } } // int
    //暴击屏幕震动
    public bool isBrokenScreen { get { return GData.ReadBool(m_dataPtr, 106); } } // bool
    //范围中心特效相机特写仅有一处特效生效
    public bool bOneEffect { get { return GData.ReadBool(m_dataPtr, 107); } } // bool
    //cd组
    public UInt32 cdGroup { get { return GData.ReadUInt32(m_dataPtr, 108); } } // uint
    //泡点等级
    public int PoBatiLevel { get { return GData.ReadSInt32(m_dataPtr, 112); } } // int
    //fareAtkDistance
    public UInt32 farestDistance { get { return GData.ReadUInt32(m_dataPtr, 116); } } // uint
    //nearestDistance
    public UInt32 nearestDistance { get { return GData.ReadUInt32(m_dataPtr, 120); } } // uint
    //hp绝对值触发
    public UInt32Array actorHPPercent   // uint
    { 
        // Slot numbers follow the declaration order of variable fields only: uCDCumulativeNumber
        // is 0, EffectIDArray is 1, and this list is 2, regardless of how many fixed fields are
        // declared in between.
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return array;
        }
    }
    //技能消耗类型0为怒气 1为合神 2符文值
    public UInt32 ConsumeType { get { return GData.ReadUInt32(m_dataPtr, 124); } } // uint
    //技能消耗值
    public UInt32 ConsumeVal { get { return GData.ReadUInt32(m_dataPtr, 128); } } // uint
    //合神下一个技能
    public UInt32 ConsumeStepID { get { return GData.ReadUInt32(m_dataPtr, 132); } } // uint
    //技能升级类型0为无 1为泡点 2为符文值
    public int LevelUpType { get { return GData.ReadSInt32(m_dataPtr, 136); } } // int
    //附加颤动时间(用于宠物被动技次数展示)
    public int exShowTime { get { return GData.ReadSInt32(m_dataPtr, 140); } } // int
    //怒气修正（不等于0时，使用该值替换原有怒气修正）
    public UInt32 AngerCorrect { get { return GData.ReadUInt32(m_dataPtr, 144); } } // uint
    //buff怒气修正加成值
    public UInt32 AngerBuffAward { get { return GData.ReadUInt32(m_dataPtr, 148); } } // uint
    //摇杆数量
    public int LocationPoint { get { return GData.ReadSInt32(m_dataPtr, 152); } } // int
    //可以召唤的boss点位NPC（召唤ID为第一个点位NPC，方便立即Boss点位的读取）
    public Int32Array SummonPoint   // int
    { 
        // Read as an Int32Array, so its elements are signed, unlike the UInt32Array lists around
        // it.
        get 
        {
            var array = new Int32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return array;
        }
    }
    //连招技能id
    public Int32Array NextSkillID   // int
    { 
        get 
        {
            var array = new Int32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
            return array;
        }
    }
    //产生辉光索引存放的Buff
    public UInt32Array lightCountingBuff   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
            return array;
        }
    }
    //辉光值满时释放的技能id
    public UInt32Array jumpToSkillID   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
            return array;
        }
    }
    //跳转技能时，是否删除buff
    public UInt32Array isDeleteBuff   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
            return array;
        }
    }
    //释放同一技能间的间隔CD
    public UInt32 IntervalCD { get { return GData.ReadUInt32(m_dataPtr, 156); } } // uint
    //受击状态
    public UInt32 TypeDamage { get { return GData.ReadUInt32(m_dataPtr, 160); } } // uint
    //公共cd
    public UInt32 PublicCD { get { return GData.ReadUInt32(m_dataPtr, 164); } } // uint
    //范围体现
    public UInt32 showscop { get { return GData.ReadUInt32(m_dataPtr, 168); } } // uint
    /// <summary>
    /// Slot 8. Like the other list properties, it does not shift the fixed offsets: showscop is at
    /// 168 and allDamageCrit at 172.
    /// </summary>
    public UInt32Array passiveSkillID   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
            return array;
        }
    }
    /// <summary>
    /// Slot 9, following passiveSkillID in slot 8.
    /// </summary>
    public UInt32Array SkillKind   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
            return array;
        }
    }
    /// <summary>
    /// Slot 10. This is the highest slot used by SkillConfig. The last fixed field is the one-byte
    /// isParallelSkill at offset 192.
    /// </summary>
    public UInt32Array SkillRange   // uint
    { 
        get 
        {
            var array = new UInt32Array();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 10));
            return array;
        }
    }
    //暴击对伤害的提升
    public UInt32 allDamageCrit { get { return GData.ReadUInt32(m_dataPtr, 172); } } // uint
    //技能战力
    public UInt32 fighting { get { return GData.ReadUInt32(m_dataPtr, 176); } } // uint
    //真技能特效id
    public UInt32 TrueSkillEffectID { get { return GData.ReadUInt32(m_dataPtr, 180); } } // uint
    //技能展示特殊描述
    public string nextSkillDesc { get { return GData.ReadString(m_dataPtr, 184); } } // string
    //辉光关闭索引存放的buff
    public UInt32 CloselightCountingBuff { get { return GData.ReadUInt32(m_dataPtr, 188); } } // uint
    //是否是连携技能
    public bool isParallelSkill { get { return GData.ReadBool(m_dataPtr, 192); } } // bool
}
/// <summary>
/// Holds a list of SkillConfig views and nothing else.
/// </summary>
public class SkillConfigArray
{
    public readonly List<SkillConfig> items;

    /// <summary>
    /// Stores the caller's list itself, not a copy. Later changes to that list show through items,
    /// and a null argument is stored as null. readonly only stops items being reassigned.
    /// </summary>
    public SkillConfigArray(List<SkillConfig> data)
    {
        items = data;
    }
}

} // namespace dataconfig

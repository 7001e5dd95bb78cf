/*
 * Describes passive skill records as views over unmanaged memory. PassiveSkillConfig holds one
 * record pointer, reads fixed fields through GData by byte offset, and reaches the BuffSet,
 * paramList and AddAttrInfo lists through slots 0, 1 and 2. Some fields are read as signed
 * integers with ReadSInt32 and the rest as unsigned, so the choice of getter matters wherever a
 * column can hold a negative value. The nested structs read list entries from their own pointers,
 * and PassiveSkillConfigArray holds the list of records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct PassiveSkillConfig
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static PassiveSkillConfig DummyObj = new PassiveSkillConfig();
        public static Func<IntPtr, PassiveSkillConfig> Ctor = Creator;
        public PassiveSkillConfig(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static PassiveSkillConfig Creator(IntPtr dataPtr)
        {
            return new PassiveSkillConfig(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        /// <summary>
        /// Fixed fields use offsets 2 to 70 in steps of 4. A string takes a four-byte slot just as
        /// a number does: szPassiveSkillName at 6 is followed by nLevel at 10.
        /// </summary>
        public uint nPassiveSkillID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//被动技能ID
        public string szPassiveSkillName { get { return GData.ReadString(m_dataPtr, 6); } }	//被动技能名称
        public uint nLevel { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//被动技能级别
        public uint nWeaponType { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//武器限制
        /// <summary>
        /// Slot 0; like every list getter it builds a new wrapper on each access.
        /// </summary>
        public UInt32Array BuffSet { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//buff和状态
        public string szDesc { get { return GData.ReadString(m_dataPtr, 18); } }	//被动技能描述
        public string skillEffectDesc { get { return GData.ReadString(m_dataPtr, 22); } }	//主动技能作用对象
        public string szPictureAtlas { get { return GData.ReadString(m_dataPtr, 26); } }	//被动技能图标图集
        public string szPicture { get { return GData.ReadString(m_dataPtr, 30); } }	//被动技能图标名
        public StructArray<PassiveSkillConfig.InternalType_paramList> paramList { get { var arr = new StructArray<PassiveSkillConfig.InternalType_paramList>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return arr; } }	//参数列表
        public uint condition { get { return GData.ReadUInt32(m_dataPtr, 34); } }	//0战斗时，1非战斗时
        public uint EnemyEffectID { get { return GData.ReadUInt32(m_dataPtr, 38); } }	//敌方现有技能等级
        public uint FriendEffectID { get { return GData.ReadUInt32(m_dataPtr, 42); } }	//友方当前总技能等级
        public uint SelfEffectID { get { return GData.ReadUInt32(m_dataPtr, 46); } }	//自身总技能等级
        public uint NpcID { get { return GData.ReadUInt32(m_dataPtr, 50); } }	//所属npcID
        /// <summary>
        /// Read signed, unlike its neighbours; reading it with ReadUInt32 would turn a negative
        /// stored value into a large unsigned one.
        /// </summary>
        public int LevelUpType { get { return GData.ReadSInt32(m_dataPtr, 54); } }	//技能的升级方式。//0：AttrPoint //1：byParentLevel
        public uint AttrType { get { return GData.ReadUInt32(m_dataPtr, 58); } }	//forbidIncAttrType属性列表。//no:0 有效id。 例如：201111
        public uint valueIsSkillPerfKeyAttrID { get { return GData.ReadUInt32(m_dataPtr, 62); } }	//技能熟练值标示属性ID
        public StructArray<PassiveSkillConfig.InternalType_AddAttrInfo> AddAttrInfo { get { var arr = new StructArray<PassiveSkillConfig.InternalType_AddAttrInfo>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return arr; } }	//属性值随技能等级提升的数值
        public uint Fighting { get { return GData.ReadUInt32(m_dataPtr, 66); } }	//战力
        /// <summary>
        /// Returns the raw stored integer with no division applied, so a stored 15000 comes back as
        /// 15000; any scaling is done by the caller.
        /// </summary>
        public uint SkillExp { get { return GData.ReadUInt32(m_dataPtr, 70); } }	//技能值经验缩放比（垃圾Excel填错了，真实数值是除以10000）
        
        /// <summary>
        /// Element view for paramList. nParamNum and nStepID are read signed, so negative stored
        /// values come back as negative ints.
        /// </summary>
        public struct InternalType_paramList : ConfigInit
        {
            public static InternalType_paramList DummyObj = new InternalType_paramList();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint nParamID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//被动技能参数ID
            public int nParamNum { get { return GData.ReadSInt32(m_dataPtr, 6); } }	//被动技能参数数值
            /// <summary>
            /// The meaning of nStepID depends on nParamID, but this getter returns only the raw
            /// signed value and does no lookup by parameter.
            /// </summary>
            public int nStepID { get { return GData.ReadSInt32(m_dataPtr, 10); } }	//技能等级系数：//nParamID=1 CAPTURE_RADIUS//精灵捕获//nParamID=3 S_CURE_ADD_EFFECIENCY//治疗效果（0.1f）//nParamID=4 S_REDUCE_YIN_YANG//阴阳值抵消//nParamID=5 S_ADD_EXPERIENCE//经验提升（1.2f）//nParamID=6 S_PHYSIQUE_EFFE_DOPING//体魄技能加成//nParamID=7 S_WHOLEF_RATE_EFFE//完美身法效果//nParamID=8 P_ADD_SPEED//移动速度//nParamID=9 S_FARATTACK_IMPROVE//远程攻击加成//nParamID=10 S_OPER_SPEED_INCREASE//操作速度增加//nParamID=11 S_REDUCE_BY_HARM//受伤减免//nParamID=12 P_ADD_OUT_DAMNAGE_RATE//物理伤害加成//nParamID=13 S_ADD_IN_DAMAGE_RATE//内功伤害加成//nParamID=14 S_REDUCE_OTHERS_DARTS//飞镖闪避//nParamID=15 S_REDUCE_OTHERS_FLYPROB//弯刀闪避//nParamID=16 S_REDUCE_OTHERS_ARROW//箭矢闪避//nParamID=17 S_REDUCE_OTHERS_ARROW//弓弩闪避//nParamID=18 EFSPIRIT_EXP_INCREASE//精灵经验增加
        }
        /// <summary>
        /// Element view for AddAttrInfo: an attribute ID at offset 2 and its value at offset 6,
        /// both unsigned.
        /// </summary>
        public struct InternalType_AddAttrInfo : ConfigInit
        {
            public static InternalType_AddAttrInfo DummyObj = new InternalType_AddAttrInfo();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint AttrType { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//属性列表ID
            public uint Value { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//属性值
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it.
    /// </summary>
    public class PassiveSkillConfigArray
    {
        public PassiveSkillConfigArray(List<PassiveSkillConfig> data)
        {
            items = data;
        }
        public readonly List<PassiveSkillConfig> items;
    }
}

/*
 * Gives typed access to pet battle settings stored in unmanaged memory. Each Petbattle wraps one
 * record pointer and reads its fields on demand through GData. Scalars sit at fixed byte offsets
 * from 2 to 94 in steps of 4, and the fourteen list columns are found through
 * GData.GetVariableAttributePtr with slots 0 to 13 in declaration order. The position columns use
 * Int32Array, so coordinates can be negative, while the other lists are unsigned. Unlike the other
 * record types here it has no nested entry structs, and PetbattleArray holds the list of records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct Petbattle
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static Petbattle DummyObj = new Petbattle();
        public static Func<IntPtr, Petbattle> Ctor = Creator;
        public Petbattle(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static Petbattle Creator(IntPtr dataPtr)
        {
            return new Petbattle(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//序列ID
        public uint SwitchCD { get { return GData.ReadUInt32(m_dataPtr, 6); } }	//切换宠物CD时间（秒）
        /// <summary>
        /// Read signed so that the -1 value comes back as -1; with ReadUInt32 the same bits would
        /// read as 4294967295.
        /// </summary>
        public int RevivalCD { get { return GData.ReadSInt32(m_dataPtr, 10); } }	//宠物复活读条时间（秒），-1不允许复活
        public uint AutoBattleCD { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//每隔多少个技能循环后自动开启一次倒计时显示（回合制的读条）
        public uint DisplayTime { get { return GData.ReadUInt32(m_dataPtr, 18); } }	//技能读条持续时间（秒）
        public uint ChangeCD { get { return GData.ReadUInt32(m_dataPtr, 22); } }	//更换技能CD（秒）
        /// <summary>
        /// Each list access builds a new wrapper and resolves its slot again. ResetCD uses slot 0,
        /// while the next fixed field, WarningRange, continues at offset 26 straight after ChangeCD
        /// at 22.
        /// </summary>
        public UInt32Array ResetCD { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//技能状态栏故意重置时间（秒）
        public uint WarningRange { get { return GData.ReadUInt32(m_dataPtr, 26); } }	//警戒范围（米
        /// <summary>
        /// Slots 1 to 6 hold the position lists in declaration order, so PositionSpecial takes slot
        /// 2, between Position1 and Position2.
        /// </summary>
        public Int32Array Position1 { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return arr; } }	//地方宠物一坐标
        public Int32Array PositionSpecial { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return arr; } }	//三角站位出战宠物坐标
        public Int32Array Position2 { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return arr; } }	//己方第二宠物坐标
        public Int32Array Position3 { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return arr; } }	//己方第三宠物坐标
        public Int32Array Position4 { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return arr; } }	//己方第四宠物坐标
        public Int32Array Position5 { get { var arr = new Int32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 6)); return arr; } }	//己方第五宠物坐标
        public uint Distance1 { get { return GData.ReadUInt32(m_dataPtr, 30); } }	//第二·部位与第一部位站位最小距离（米
        public uint Distance2 { get { return GData.ReadUInt32(m_dataPtr, 34); } }	//第三·部位与第一部位站位最小距离（米
        public uint Distance3 { get { return GData.ReadUInt32(m_dataPtr, 38); } }	//第四·部位与第一部位站位最小距离（米
        public uint Distance4 { get { return GData.ReadUInt32(m_dataPtr, 42); } }	//第五·部位与第一部位站位最小距离（米
        public uint SpeedUp { get { return GData.ReadUInt32(m_dataPtr, 46); } }	//加速时间（秒）
        public uint StartFight { get { return GData.ReadUInt32(m_dataPtr, 50); } }	//宠物出战属性
        /// <summary>
        /// It is the raw unsigned value at offset 54.
        /// </summary>
        public uint ShenShouFormation { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        /// <summary>
        /// Returned as a raw number. The four auto-skill flags at offsets 58 to 70 are not
        /// converted to bool, so callers compare against the stored code.
        /// </summary>
        public uint isPlayerAutoUseSkill01 { get { return GData.ReadUInt32(m_dataPtr, 58); } }	//是否开启玩家第一部位自动释放技能(注意，多表的配置是战斗开始一段时间后开启技能的自动使用)
        public uint isPlayerAutoUseSkill02 { get { return GData.ReadUInt32(m_dataPtr, 62); } }	//是否开启玩家第二部位自动释放技能(注意，多表的配置是战斗开始一段时间后开启技能的自动使用)
        public uint isRobotAutoUseSkill01 { get { return GData.ReadUInt32(m_dataPtr, 66); } }	//是否开启机器人第一部位自动释放技能(注意，多表的配置是战斗开始一段时间后开启技能的自动使用)
        public uint isRobotAutoUseSkill02 { get { return GData.ReadUInt32(m_dataPtr, 70); } }	//是否开启机器人第二部位自动释放技能(注意，多表的配置是战斗开始一段时间后开启技能的自动使用)
        public uint targetRule { get { return GData.ReadUInt32(m_dataPtr, 74); } }	//宠物选取敌方目标的规则1
        public uint friendlyModelNumber { get { return GData.ReadUInt32(m_dataPtr, 78); } }	//友方宠物头像页位置副本ID
        public uint enemyModelNumber { get { return GData.ReadUInt32(m_dataPtr, 82); } }	//敌方宠物头像页位置(副本ID)
        /// <summary>
        /// Slots 7 to 13 hold the model, name and health lists in declaration order, each read as
        /// unsigned.
        /// </summary>
        public UInt32Array enemyModel { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 7)); return arr; } }	//宠物模型（多个）
        public UInt32Array selfName { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 8)); return arr; } }	//己方宠物名头像
        public UInt32Array friendlyName { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 9)); return arr; } }	//友方宠物名头像
        public UInt32Array enemyName { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 10)); return arr; } }	//敌方宠物名头像
        public UInt32Array selfHealth { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 11)); return arr; } }	//己方宠物血条
        public UInt32Array friendlyHealth { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 12)); return arr; } }	//友方宠物血条
        public UInt32Array enemyHealth { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 13)); return arr; } }	//敌方宠物血条
        /// <summary>
        /// Flag read as uint; values other than 0 and 1 are passed through unchanged.
        /// </summary>
        public uint Switch_orNot { get { return GData.ReadUInt32(m_dataPtr, 86); } }	//宠物是否可以切换(0：不能，1：能)
        public uint isPetLock { get { return GData.ReadUInt32(m_dataPtr, 90); } }	//宠物技能锁定(0：不锁定，1：锁定)
        public uint Provisional { get { return GData.ReadUInt32(m_dataPtr, 94); } }	//普攻技能ID
    }
    /// <summary>
    /// Keeps the given list by reference without copying it; readonly only stops the field from
    /// being reassigned.
    /// </summary>
    public class PetbattleArray
    {
        public PetbattleArray(List<Petbattle> data)
        {
            items = data;
        }
        public readonly List<Petbattle> items;
    }
}

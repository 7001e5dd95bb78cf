/*
 * Reads one world-boss row from stored bytes and decodes every scalar property from the row
 * pointer on each call. Twenty fixed fields, strings included, fill 4-byte slots from offset 2
 * through 78. The PosAndRot integer list is stored separately and reached through
 * variable-attribute index 0. All fixed fields are read unsigned except ScaleScene, which uses the
 * signed reader. ShijieBossIntro repeats many of these field names at different offsets, so
 * offsets from one type do not carry over to the other.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShijieBoss
    {
        private IntPtr m_dataPtr;
        public ShijieBoss(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShijieBoss Creator(System.IntPtr dataPtr)
        {
            return new ShijieBoss(dataPtr);
        }
        /// <summary>
        /// Only tests for a zero pointer; none of the getters below consults it.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 世界Boss组ID
        /// </summary>
        public uint GroupID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 排序策略名称
        /// </summary>
        public string name { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// 场景ID
        /// </summary>
        public uint MapID { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        /// <summary>
        /// 怪物ID
        /// </summary>
        public uint BossID { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// BossName
        /// </summary>
        public string BossName { get{
                return GData.ReadString(m_dataPtr, 18);
        }}
        /// <summary>
        /// Boss等级
        /// </summary>
        public uint BossLevel { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 组队情况：1-单排，2-三人组队，3-五人组队
        /// </summary>
        public uint GroupType { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        /// <summary>
        /// 战斗力
        /// </summary>
        public uint CombatEffectiveness { get{
                return GData.ReadUInt32(m_dataPtr, 30);
        }}
        /// <summary>
        /// 不同组队情况，远程boss角色
        /// </summary>
        public uint RoleRT { get{
                return GData.ReadUInt32(m_dataPtr, 34);
        }}
        /// <summary>
        /// 职业Icon
        /// </summary>
        public string IconTeam { get{
                return GData.ReadString(m_dataPtr, 38);
        }}
        /// <summary>
        /// boss大头像
        /// </summary>
        public string BossIcon { get{
                return GData.ReadString(m_dataPtr, 42);
        }}
        /// <summary>
        /// Occupies no fixed slot: ScaleUI at 46 comes straight after BossIcon at 42.
        /// </summary>
        public Int32Array PosAndRot { get {
            Int32Array r = default(Int32Array);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// 缩放值
        /// </summary>
        public uint ScaleUI { get{
                return GData.ReadUInt32(m_dataPtr, 46);
        }}
        /// <summary>
        /// Boss模型
        /// </summary>
        public string BossModel { get{
                return GData.ReadString(m_dataPtr, 50);
        }}
        /// <summary>
        /// Boss模型场景缩放值
        /// </summary>
        public int ScaleScene { get{
                // The only signed read in this row, so a negative stored value comes back negative
                // here, while ScaleUI at 46 is read unsigned.
                return GData.ReadSInt32(m_dataPtr, 54);
        }}
        /// <summary>
        /// 普通击杀奖励
        /// </summary>
        public uint Bonus { get{
                return GData.ReadUInt32(m_dataPtr, 58);
        }}
        /// <summary>
        /// Boss达到血量触发
        /// </summary>
        public uint BossBonus { get{
                return GData.ReadUInt32(m_dataPtr, 62);
        }}
        public uint MonthCard { get{
                return GData.ReadUInt32(m_dataPtr, 66);
        }}
        public uint BossRevive { get{
                return GData.ReadUInt32(m_dataPtr, 70);
        }}
        /// <summary>
        /// Read as a string, not a number, so the caller must parse any numeric level.
        /// </summary>
        public string UnlockLevel { get{
                return GData.ReadString(m_dataPtr, 74);
        }}
        /// <summary>
        /// 大世界Boss哪些是大世界
        /// </summary>
        public uint bigworld { get{
                return GData.ReadUInt32(m_dataPtr, 78);
        }}
        /// <summary>
        /// Default instance with a zero pointer, for which Invalid returns true.
        /// </summary>
        public static ShijieBoss DummyObj = new ShijieBoss();
        public static Func<IntPtr, ShijieBoss> Ctor = Creator;
    }

    public class ShijieBossArray
    {
        /// <summary>
        /// Holds the given list reference as is.
        /// </summary>
        public readonly System.Collections.Generic.List<ShijieBoss> items;
        public ShijieBossArray(System.Collections.Generic.List<ShijieBoss> data)
        {
            items = data;
        }
    }
} // Excel

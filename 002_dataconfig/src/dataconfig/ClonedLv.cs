/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view of one record of fixed numeric fields plus one list. It stores only a
    /// pointer, and Invalid() reports only a zero pointer.
    /// </summary>
    public struct ClonedLv
    {
        /// <summary>
        /// Zero-pointer default instance; Invalid() returns true for it.
        /// </summary>
        public static ClonedLv DummyObj = new ClonedLv();
        /// <summary>
        /// Delegate to Creator, letting generic code build an instance from an IntPtr.
        /// </summary>
        static public Func<IntPtr, ClonedLv> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ClonedLv(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ClonedLv Creator(System.IntPtr dataPtr) { return new ClonedLv(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Fixed fields run from offset 2 to 114 in steps of 4. All are unsigned except
            /// weaponModel.
            /// </summary>
            public uint lv { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint weapon { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            /// <summary>
            /// Signed read, so a negative value stored here comes back negative rather than as a
            /// large uint.
            /// </summary>
            public int weaponModel { get { return GData.ReadSInt32(m_dataPtr, 10); }}
            /// <summary>
            /// This list at variable index 0 is separate from the scalar fields clonedSkill1 and
            /// clonedSkill2 at 14 and 18. The list takes no offset, so weaponModel at 10 is
            /// followed directly by clonedSkill1 at 14. A new Int32Array is built on every read.
            /// </summary>
            public Int32Array clonedSkill { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public uint clonedSkill1 { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public uint clonedSkill2 { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public uint clonedFighting { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            /// <summary>
            /// The 23 stat fields from Hp at 26 through Speed at 114 are all read as uint, so none
            /// of them can hold a negative value. Each is read independently, and no relation
            /// between attack and defence pairs is enforced here.
            /// </summary>
            public uint Hp { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public uint OutAttack { get { return GData.ReadUInt32(m_dataPtr, 30); }}
            public uint OutDefence { get { return GData.ReadUInt32(m_dataPtr, 34); }}
            public uint InterAttack { get { return GData.ReadUInt32(m_dataPtr, 38); }}
            public uint InterDefence { get { return GData.ReadUInt32(m_dataPtr, 42); }}
            public uint FireAttack { get { return GData.ReadUInt32(m_dataPtr, 46); }}
            public uint FireDefence { get { return GData.ReadUInt32(m_dataPtr, 50); }}
            public uint WaterAttack { get { return GData.ReadUInt32(m_dataPtr, 54); }}
            public uint WaterDefence { get { return GData.ReadUInt32(m_dataPtr, 58); }}
            public uint EarthAttack { get { return GData.ReadUInt32(m_dataPtr, 62); }}
            public uint EarthDefence { get { return GData.ReadUInt32(m_dataPtr, 66); }}
            public uint WoodAttack { get { return GData.ReadUInt32(m_dataPtr, 70); }}
            public uint WoodDefence { get { return GData.ReadUInt32(m_dataPtr, 74); }}
            public uint AllDefence { get { return GData.ReadUInt32(m_dataPtr, 78); }}
            public uint IgnoreAllDef { get { return GData.ReadUInt32(m_dataPtr, 82); }}
            public uint CritRate { get { return GData.ReadUInt32(m_dataPtr, 86); }}
            public uint AntiCritRate { get { return GData.ReadUInt32(m_dataPtr, 90); }}
            public uint CritHurt { get { return GData.ReadUInt32(m_dataPtr, 94); }}
            public uint AntiCritHurt { get { return GData.ReadUInt32(m_dataPtr, 98); }}
            public uint HitRate { get { return GData.ReadUInt32(m_dataPtr, 102); }}
            public uint Dodge { get { return GData.ReadUInt32(m_dataPtr, 106); }}
            public uint HurtToHp { get { return GData.ReadUInt32(m_dataPtr, 110); }}
            public uint Speed { get { return GData.ReadUInt32(m_dataPtr, 114); }}
    }

    /// <summary>
    /// Keeps the caller's list reference in items without copying.
    /// </summary>
    public class ClonedLvArray
    {
        public readonly List<ClonedLv> items;
        
        public ClonedLvArray(List<ClonedLv> data)
        {
            items = data;
        }
    }
}

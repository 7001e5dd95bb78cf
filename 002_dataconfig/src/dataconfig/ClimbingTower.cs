/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view of one record with one nested element list and three Int32Array lists.
    /// It holds only a pointer, and Invalid() checks only that it is non-zero.
    /// </summary>
    public struct ClimbingTower
    {
        /// <summary>
        /// Default instance with a zero pointer, so Invalid() is true for it.
        /// </summary>
        public static ClimbingTower DummyObj = new ClimbingTower();
        /// <summary>
        /// Delegate to Creator for building an instance from an IntPtr.
        /// </summary>
        static public Func<IntPtr, ClimbingTower> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ClimbingTower(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ClimbingTower Creator(System.IntPtr dataPtr) { return new ClimbingTower(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        /// <summary>
        /// Element view for efficiencyList entries. Init is the only way to set its pointer, so a
        /// default instance stays invalid until Init is called. Its offsets are relative to the
        /// element's pointer, not the tower record's.
        /// </summary>
        public struct InternalType_efficiencyList : ConfigInit
        {
            public static InternalType_efficiencyList DummyObj = new InternalType_efficiencyList();

            private System.IntPtr m_dataPtr;
            
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
                public uint ItemID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
                /// <summary>
                /// ItemNum is read as signed 64-bit, the only 64-bit read in this file. Because it
                /// is the element's last field, no following offset shows how much space it takes.
                /// </summary>
                public long ItemNum { get { return GData.ReadSInt64(m_dataPtr, 6); }}
        }
            /// <summary>
            /// Outer fixed fields run from offset 2 to 98 in steps of 4.
            /// </summary>
            public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint CID { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            public uint SceneID { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            public uint Level { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public uint Power { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public uint CheckReward { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            public uint RewardShowID { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public uint BOSSID { get { return GData.ReadUInt32(m_dataPtr, 30); }}
            public uint ViolentTime { get { return GData.ReadUInt32(m_dataPtr, 34); }}
            public uint ShowTime { get { return GData.ReadUInt32(m_dataPtr, 38); }}
            public uint ViolentBUFF { get { return GData.ReadUInt32(m_dataPtr, 42); }}
            /// <summary>
            /// Variable index 0 lies between ViolentBUFF at 42 and CheckPos at 46 without taking
            /// any fixed offset. Each access builds a new StructArray.
            /// </summary>
            public StructArray<InternalType_efficiencyList> efficiencyList { get { var ret = new StructArray<InternalType_efficiencyList>();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public uint CheckPos { get { return GData.ReadUInt32(m_dataPtr, 46); }}
            public uint IsShowReward { get { return GData.ReadUInt32(m_dataPtr, 50); }}
            public string ShenShouResName { get { return GData.ReadString(m_dataPtr, 54); }}
            public uint ShenShouID { get { return GData.ReadUInt32(m_dataPtr, 58); }}
            public uint judgment { get { return GData.ReadUInt32(m_dataPtr, 62); }}
            /// <summary>
            /// Indices 1, 2 and 3 are three separate lists, and each getter builds a new
            /// Int32Array. Reading all three therefore means three separate lookups.
            /// </summary>
            public Int32Array PosAndRotx { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }}
            public Int32Array PosAndRoty { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return ret; }}
            public Int32Array PosAndRotz { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return ret; }}
            public uint BlowUpSize { get { return GData.ReadUInt32(m_dataPtr, 66); }}
            /// <summary>
            /// Read with ReadSInt32, so negative values come back as negative ints, unlike the uint
            /// fields around it.
            /// </summary>
            public int angel { get { return GData.ReadSInt32(m_dataPtr, 70); }}
            public uint SpecialAwardItemID { get { return GData.ReadUInt32(m_dataPtr, 74); }}
            public uint PrivilegeReward { get { return GData.ReadUInt32(m_dataPtr, 78); }}
            public uint RewardShowID1 { get { return GData.ReadUInt32(m_dataPtr, 82); }}
            public uint NextSwitch { get { return GData.ReadUInt32(m_dataPtr, 86); }}
            public uint TaskID { get { return GData.ReadUInt32(m_dataPtr, 90); }}
            public string SpecialAward { get { return GData.ReadString(m_dataPtr, 94); }}
            public uint SceneIndex { get { return GData.ReadUInt32(m_dataPtr, 98); }}
    }

    /// <summary>
    /// Wraps the caller's list by reference.
    /// </summary>
    public class ClimbingTowerArray
    {
        public readonly List<ClimbingTower> items;
        
        public ClimbingTowerArray(List<ClimbingTower> data)
        {
            items = data;
        }
    }
}

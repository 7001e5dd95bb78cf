/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view over one record made only of fixed fields, at offsets 2 through 74 in
    /// steps of 4, with no list attributes.
    /// </summary>
    public struct ClimbingDispatch
    {
        /// <summary>
        /// Zero-pointer default instance, for which Invalid() returns true.
        /// </summary>
        public static ClimbingDispatch DummyObj = new ClimbingDispatch();
        /// <summary>
        /// Delegate to Creator, so an instance can be built from a bare IntPtr.
        /// </summary>
        static public Func<IntPtr, ClimbingDispatch> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ClimbingDispatch(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ClimbingDispatch Creator(System.IntPtr dataPtr) { return new ClimbingDispatch(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint EntrustQuality { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            /// <summary>
            /// A string takes a 4-unit slot like the integers: QualityRes at 10 is followed by
            /// ConsumeType at 14.
            /// </summary>
            public string QualityRes { get { return GData.ReadString(m_dataPtr, 10); }}
            public uint ConsumeType { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public uint ConsumeNum { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public uint ExistTime { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            public uint SummonID { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public string EntrustName { get { return GData.ReadString(m_dataPtr, 30); }}
            public string EntrustDec { get { return GData.ReadString(m_dataPtr, 34); }}
            public string Img { get { return GData.ReadString(m_dataPtr, 38); }}
            public uint ShowReward { get { return GData.ReadUInt32(m_dataPtr, 42); }}
            public uint Exp { get { return GData.ReadUInt32(m_dataPtr, 46); }}
            /// <summary>
            /// Flag-like fields such as IsGuide, IsActivity and IsPrivilege are read as plain uint.
            /// The code does not limit them to 0 or 1, so callers comparing against 1 will treat
            /// other non-zero values differently from a non-zero test.
            /// </summary>
            public uint IsGuide { get { return GData.ReadUInt32(m_dataPtr, 50); }}
            public uint IsActivity { get { return GData.ReadUInt32(m_dataPtr, 54); }}
            public string NPCDec { get { return GData.ReadString(m_dataPtr, 58); }}
            public uint IsPrivilege { get { return GData.ReadUInt32(m_dataPtr, 62); }}
            public uint PrivilegeReward { get { return GData.ReadUInt32(m_dataPtr, 66); }}
            /// <summary>
            /// ShowReward1 and DropID1 are fields of their own at 70 and 74. They are read apart
            /// from ShowReward at 42, and nothing here links them.
            /// </summary>
            public uint ShowReward1 { get { return GData.ReadUInt32(m_dataPtr, 70); }}
            public uint DropID1 { get { return GData.ReadUInt32(m_dataPtr, 74); }}
    }

    /// <summary>
    /// Holds the caller's list as-is; changes to that list appear in items.
    /// </summary>
    public class ClimbingDispatchArray
    {
        public readonly List<ClimbingDispatch> items;
        
        public ClimbingDispatchArray(List<ClimbingDispatch> data)
        {
            items = data;
        }
    }
}

/*
 * Reads cross-server preview rows from a binary config table. Each row carries an id, a name, an
 * activity id, a level, tab and icon ordering, preview and open day counts, a rule id, two reward
 * lists, a background, two text strings and a type. Fixed fields are read at four-byte offsets
 * through GData. The two reward lists come from variable-length attributes 0 and 1, each wrapped
 * in a StructArray of its own nested type. CrossServeForeshowArray keeps the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CrossServeForeshow
    {
        /// <summary>
        /// Preview reward entry: Item at offset 2 and Num at offset 6, with the pointer set through
        /// Init.
        /// </summary>
        public struct InternalType_AdvanceReward : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_AdvanceReward DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///道具
            public uint Item { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            ///数量
            public uint Num { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }
        /// <summary>
        /// Has the same layout as InternalType_AdvanceReward, but as a distinct type it keeps the
        /// two reward lists from being mixed up.
        /// </summary>
        public struct InternalType_NoticeReward : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_NoticeReward DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///道具
            public uint Item { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            ///数量
            public uint Num { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }

        private System.IntPtr m_dataPtr;

        public CrossServeForeshow(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CrossServeForeshow Creator(System.IntPtr dataPtr) { return new CrossServeForeshow(dataPtr); } 
        /// <summary>
        /// Fixed fields use offsets 2 through 54. AdvanceReward and NoticeReward are variable
        /// attributes 0 and 1 and use no fixed slot, so Bg follows Rule (38) at offset 42. Each
        /// reward getter builds a new StructArray on every call.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///Id
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///名称
        public string Name { get { return GData.ReadString(m_dataPtr, 6); } }
        ///玩法id
        public uint ActivityId { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///跨服等级
        public uint Level { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///预告页签顺序
        public uint PageOrder { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        ///主界面图标
        public string MainIcon { get { return GData.ReadString(m_dataPtr, 22); } }
        ///主界面图标显示顺序
        public uint MainIconOrder { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        ///预告时间
        public uint AdvanceDays { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        ///开启时间
        public uint NoticeDays { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        ///玩法规则id
        public uint Rule { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        ///预告奖励
        public StructArray<InternalType_AdvanceReward> AdvanceReward { get { var x = new StructArray<InternalType_AdvanceReward>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }
        ///开启奖励
        public StructArray<InternalType_NoticeReward> NoticeReward { get { var x = new StructArray<InternalType_NoticeReward>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return x; } }
        ///奖励背景图
        public string Bg { get { return GData.ReadString(m_dataPtr, 42); } }
        ///活动开启时间/toggle名
        public string Text1 { get { return GData.ReadString(m_dataPtr, 46); } }
        ///时间倒计时/玩法预告名
        public string Text2 { get { return GData.ReadString(m_dataPtr, 50); } }
        ///类型1:页签 2:头衔
        public uint Type { get { return GData.ReadUInt32(m_dataPtr, 54); } }

        /// <summary>
        /// Invalid is true for this instance because its pointer is zero.
        /// </summary>
        public static CrossServeForeshow DummyObj = new CrossServeForeshow();
        public static Func<System.IntPtr, CrossServeForeshow> Ctor = Creator;
    }


    public class CrossServeForeshowArray
    {
        public readonly List<CrossServeForeshow> items;

        public CrossServeForeshowArray(List<CrossServeForeshow> data)
        {
            items = data;
        }
    }

}

/*
 * Reads rank-range rows of a binary config table, each with a range start and end, a list of extra
 * awards and an exchange item with its count. Fixed fields come from offsets on the row pointer
 * through GData. The award list comes from a separate variable-length attribute, wrapped as a
 * StructArray of the nested award type. CpRqRankInfoArray holds the rows in a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpRqRankInfo
    {
        /// <summary>
        /// Element type of the Award list. It reads GoodId at offset 2 and Number at offset 6 from
        /// its own pointer, which it gets through Init rather than a constructor. Until Init runs,
        /// Invalid returns true.
        /// </summary>
        public struct InternalType_Award : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_Award DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///奖励id（随机）
            public uint GoodId { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            ///数量
            public uint Number { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }

        private System.IntPtr m_dataPtr;

        public CpRqRankInfo(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpRqRankInfo Creator(System.IntPtr dataPtr) { return new CpRqRankInfo(dataPtr); } 
        /// <summary>
        /// Award is stored apart from the fixed fields: its getter asks GData for variable
        /// attribute 0 and wraps it in a fresh StructArray on each call. It therefore takes no
        /// fixed offset, and GoodId follows RankEnd (offset 10) directly at offset 14.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///标识
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///排名起始
        public uint RankStart { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        ///排名结束
        public uint RankEnd { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///额外奖励
        public StructArray<InternalType_Award> Award { get { var x = new StructArray<InternalType_Award>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }
        ///兑换奖励id
        public uint GoodId { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///兑换次数
        public uint Number { get { return GData.ReadUInt32(m_dataPtr, 18); } }

        /// <summary>
        /// Default value with a zero pointer.
        /// </summary>
        public static CpRqRankInfo DummyObj = new CpRqRankInfo();
        public static Func<System.IntPtr, CpRqRankInfo> Ctor = Creator;
    }


    public class CpRqRankInfoArray
    {
        public readonly List<CpRqRankInfo> items;

        public CpRqRankInfoArray(List<CpRqRankInfo> data)
        {
            items = data;
        }
    }

}

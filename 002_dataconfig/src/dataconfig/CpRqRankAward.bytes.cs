/*
 * Reads rows of a rank award config table, each holding an Id at offset 2 and a GoodId at offset
 * 6. Reads go through GData into the row's native memory.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CpRqRankAward
    {
        private System.IntPtr m_dataPtr;

        public CpRqRankAward(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CpRqRankAward Creator(System.IntPtr dataPtr) { return new CpRqRankAward(dataPtr); } 
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///标识
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///显示奖品：：奖励id（随机）越靠前优先级越高
        public uint GoodId { get { return GData.ReadUInt32(m_dataPtr, 6); } }

        public static CpRqRankAward DummyObj = new CpRqRankAward();
        public static Func<System.IntPtr, CpRqRankAward> Ctor = Creator;
    }


    public class CpRqRankAwardArray
    {
        /// <summary>
        /// Readonly fixes only the reference: the list can still be changed, and anyone holding the
        /// list passed to the constructor sees those changes.
        /// </summary>
        public readonly List<CpRqRankAward> items;

        public CpRqRankAwardArray(List<CpRqRankAward> data)
        {
            items = data;
        }
    }

}

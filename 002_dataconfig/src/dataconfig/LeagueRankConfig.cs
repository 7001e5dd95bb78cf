/*
 * Reads one row of the league rank table through a single pointer. Each property fetches a uint
 * from GData at a fixed offset on every access, and rows are built through Creator or the Ctor
 * delegate. The row is wrapped in LeagueRankArray when held as a list.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LeagueRank {
        private IntPtr m_dataPtr;
        public LeagueRank(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LeagueRank Creator(IntPtr dataPtr)
        {
            return new LeagueRank(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint ranking
        {
            get
            {
                // Offsets step by four from 2: ranking 2, FactionType 6, PositionID 10, PreviewID
                // 14, Dropteam 18. Reordering properties does not change which offset each one
                // reads.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint FactionType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint PositionID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        public uint PreviewID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        public uint Dropteam
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

 		/// <summary>
 		/// Zero-pointer row; Invalid() is true for it, and its getters should not be read.
 		/// </summary>
 		public static LeagueRank DummyObj = new LeagueRank();
        public static Func<IntPtr, LeagueRank> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LeagueRankArray{
        /// <summary>
        /// Holds the caller's list reference as is; later changes to that list show through items.
        /// </summary>
        public readonly System.Collections.Generic.List<LeagueRank> items;
        public LeagueRankArray(System.Collections.Generic.List<LeagueRank> data) {
          items = data;
        }
    }
}

/*
 * Reads one ranking-reward record from native configuration memory through a stored pointer, with
 * each getter calling GData on every access. All seven fields are unsigned fixed values at 2
 * through 26 in steps of four, and there are no variable lists. After rank come three pairs: a
 * preview field and a drop field each for season, weekly and server rewards.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct RankingReward
    {
        /// <summary>
        /// Zero makes Invalid true, as for DummyObj; the getters read without checking.
        /// </summary>
        private IntPtr m_dataPtr;
        public RankingReward(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static RankingReward Creator(IntPtr dataPtr)
        {
            return new RankingReward(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Ranking, ID: 2, TYPE:UINTEGER
        public uint rank
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Season Reward Preview, ID: 6, TYPE:UINTEGER
        public uint SeasonRewardPreview
        {
            get {
                // Preview and drop values are read separately; nothing here links one to the
                // other.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Season Reward Drop, ID: 10, TYPE:UINTEGER
        public uint SeasonRewardDropteam
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // Weekly Reward Preview, ID: 14, TYPE:UINTEGER
        public uint WeeklyRewardPreview
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // Weekly Reward Drop, ID: 18, TYPE:UINTEGER
        public uint WeeklyRewardDropteam
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // Server Reward Preview, ID: 22, TYPE:UINTEGER
        public uint ServerRewardPreview
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        // Server Reward Drop, ID: 26, TYPE:UINTEGER
        public uint ServerRewardDropteam
        {
            get {
                // The last field at 26; a new one would go at 30 to keep the step of four.
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public static RankingReward DummyObj = default(RankingReward);
        /// <summary>
        /// Creator exposed as a Func so code can turn a pointer into a record through the delegate
        /// alone.
        /// </summary>
        public static Func<IntPtr, RankingReward> Ctor = new Func<IntPtr, RankingReward>(RankingReward.Creator);
    }

    public class RankingRewardArray
    {
        public readonly List<RankingReward> items;
        public RankingRewardArray(List<RankingReward> data)
        {
            // The list is stored by reference without copying.
            items = data;
        }
    }
}

/*
 * Reads one season-reset record from native configuration memory through a stored pointer. Four
 * unsigned fixed fields sit at 2, 6, 10 and 14, and each is re-read through GData on every access.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct PVPSeasonReset
    {
        private IntPtr m_dataPtr;
        public PVPSeasonReset(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static PVPSeasonReset Creator(IntPtr dataPtr)
        {
            return new PVPSeasonReset(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // serial number, ID: 2, TYPE:UINTEGER
        public uint ID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Ladder Lower Limit, ID: 6, TYPE:UINTEGER
        public uint RankFloor
        {
            get {
                // RankFloor and RankCap are returned independently; no ordering between them is
                // checked here.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Upper limit of ranking, ID: 10, TYPE:UINTEGER
        public uint RankCap
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // Total Points ratio, ID: 14, TYPE:UINTEGER
        public uint Proportion
        {
            get {
                // Returned as the raw stored integer with no scaling, so a stored 50 comes back as
                // 50.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public static PVPSeasonReset DummyObj = default(PVPSeasonReset);
        public static Func<IntPtr, PVPSeasonReset> Ctor = new Func<IntPtr, PVPSeasonReset>(PVPSeasonReset.Creator);
    }

    public class PVPSeasonResetArray
    {
        public readonly List<PVPSeasonReset> items;
        public PVPSeasonResetArray(List<PVPSeasonReset> data)
        {
            // Kept by reference, so items shows any later change to the caller's list.
            items = data;
        }
    }
}

/*
 * Reads a two-field record of uints from a native buffer by pointer, with no caching and no
 * validity check in the getters.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FirstWinScore
    {
        IntPtr  m_dataPtr;
        public FirstWinScore(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FirstWinScore Creator(IntPtr dataPtr) => new FirstWinScore(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FirstWinScore DummyObj = default(FirstWinScore);
        public static Func<IntPtr, FirstWinScore> Ctor = Creator;
        /// <summary>
        /// Ranking at offset 2 and Integral at 6.
        /// </summary>
        public uint Ranking { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint Integral { get { return GData.ReadUInt32(m_dataPtr, 6); } }
    }

    public class FirstWinScoreArray
    {
        public readonly List<FirstWinScore> items;
        public FirstWinScoreArray(List<FirstWinScore> data){items = data;}
    }
}    

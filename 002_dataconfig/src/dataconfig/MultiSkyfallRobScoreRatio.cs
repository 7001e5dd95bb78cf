/*
 * Reads one rob score ratio record from config data at a pointer, with IndexID, ScoreMin and
 * ScoreMax as uints at offsets 2, 6 and 10. Creator and Ctor build instances, and
 * MultiSkyfallRobScoreRatioArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiSkyfallRobScoreRatio
    {
        private IntPtr m_dataPtr;

        public MultiSkyfallRobScoreRatio(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiSkyfallRobScoreRatio Creator(IntPtr dataPtr)
        {
            return new MultiSkyfallRobScoreRatio(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer such as DummyObj. The getters read without testing it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint IndexID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint ScoreMin
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint ScoreMax
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // end struct;
        #endregion
        public static MultiSkyfallRobScoreRatio DummyObj = default(MultiSkyfallRobScoreRatio);
        /// <summary>
        /// Ctor is bound to Creator for callers that take a Func&lt;IntPtr,
        /// MultiSkyfallRobScoreRatio&gt;.
        /// </summary>
        public static Func<IntPtr, MultiSkyfallRobScoreRatio> Ctor = Creator;
    }

    public class MultiSkyfallRobScoreRatioArray
    {
        public readonly List<MultiSkyfallRobScoreRatio> items;

        /// <summary>
        /// Stores the given list reference, without copying it.
        /// </summary>
        public MultiSkyfallRobScoreRatioArray(List<MultiSkyfallRobScoreRatio> data)
        {
            items = data;
        }
    }
}

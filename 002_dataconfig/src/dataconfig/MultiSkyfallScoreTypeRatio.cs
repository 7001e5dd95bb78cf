/*
 * Reads one score type ratio record from config data at a pointer, with IndexID, AllScore,
 * RewardScore and UnRewardScore as uints at offsets 2, 6, 10 and 14. Creator and Ctor build
 * instances, and MultiSkyfallScoreTypeRatioArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiSkyfallScoreTypeRatio
    {
        private IntPtr m_dataPtr;

        public MultiSkyfallScoreTypeRatio(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiSkyfallScoreTypeRatio Creator(IntPtr dataPtr)
        {
            return new MultiSkyfallScoreTypeRatio(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer such as DummyObj. The getters below read through the pointer
        /// without this check.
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

        public uint AllScore
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint RewardScore
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint UnRewardScore
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // end struct;
        #endregion
        public static MultiSkyfallScoreTypeRatio DummyObj = default(MultiSkyfallScoreTypeRatio);
        /// <summary>
        /// Ctor is bound to Creator so the type can be built from a pointer through a Func.
        /// </summary>
        public static Func<IntPtr, MultiSkyfallScoreTypeRatio> Ctor = Creator;
    }

    /// <summary>
    /// Wraps a list by reference. The list passed in is not copied.
    /// </summary>
    public class MultiSkyfallScoreTypeRatioArray
    {
        public readonly List<MultiSkyfallScoreTypeRatio> items;

        public MultiSkyfallScoreTypeRatioArray(List<MultiSkyfallScoreTypeRatio> data)
        {
            items = data;
        }
    }
}
